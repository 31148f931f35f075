/*
 * Opens one Windows Forms window titled "Hello World!" and runs it.
 */
using System.Windows.Forms;

namespace FormApp
{
    public class HelloForm : Form
    {
        public HelloForm()
        {
            this.Name = "HelloForm";
            this.Text = "Hello World!";
        }

        static void Main()
        {
            // Blocks in the message loop until this form is closed.
            Application.Run(new HelloForm());
        }
    }
}
