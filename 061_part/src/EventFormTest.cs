/*
 * Runs the Windows Forms message loop until the EventForm window closes.
 */
using System.Windows.Forms;

public class EventFormTest{
    private static void Main (){
        Application.Run(new EventForm());
    }
}
