/*
 * Defines a Windows Forms window whose empty constructor keeps every Form default.
 */
using System.Windows.Forms;

public class EventForm: Form{

    public EventForm(){
    }
}
