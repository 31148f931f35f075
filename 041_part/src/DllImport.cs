/*
 * Shows a Windows dialog by calling User32's MessageBox function through platform invoke.
 */
using System.Runtime.InteropServices;

class DllImport
{
	[System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "MessageBox")]
	public static extern int MessageBox(int i, string text, string title, int type);

	public static void Main()
	{
		// Owner 0 means no owner window; the returned result is ignored.
		MessageBox(0, "Messagebox test", "DllImport Test", 2);
	}
}
