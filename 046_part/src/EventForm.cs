/*
 * Runs a window that shows a greeting message box whenever the form is clicked.
 */
using System;
using System.Windows.Forms;

public class EventForm : Form
{
    public EventForm(){
    	Click += new EventHandler(ClickReceive);
    }
    
    void ClickReceive(Object sender, EventArgs e) {
        MessageBox.Show("Hello World!");
    }
}

public class EventFormTest{
    static void Main()
    {
    	// Runs the message loop, which delivers the clicks, until the window closes.
    	Application.Run(new EventForm());
    }
}
