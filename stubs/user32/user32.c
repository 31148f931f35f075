/* Stand-in for Windows' User32.dll, which this machine does not have: only MessageBox, which 041
   calls through DllImport (Mono finds it as bin/libUser32.so). Instead of a window it shows the
   caption, the text and the buttons on the console, and returns the id of the button that Enter
   presses on that layout: the default button (MB_DEFBUTTON1..3). */
#include <stdio.h>

static const char *names[] = { "", "OK", "Cancel", "Abort", "Retry", "Ignore", "Yes", "No",
                               "", "", "Try Again", "Continue" };
/* The buttons of each layout, MB_OK (0) to MB_CANCELTRYCONTINUE (6), by their ids. */
static const int layouts[7][4] = { {1}, {1, 2}, {3, 4, 5}, {6, 7, 2}, {6, 7}, {4, 2}, {2, 10, 11} };

int MessageBox(int owner, const char *text, const char *caption, int type)
{
    const int *buttons = layouts[(type & 0xF) < 7 ? (type & 0xF) : 0];
    int def = (type >> 8) & 3;
    printf("[%s] %s\n", caption, text);
    for (int i = 0; buttons[i]; i++)
        printf(i == def ? " <%s>" : " [%s]", names[buttons[i]]);
    printf("\n");
    fflush(stdout);
    return buttons[def] ? buttons[def] : buttons[0];
}
