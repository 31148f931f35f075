/*
 * Opens one window holding a button and a prefilled text box.
 */
using System.Windows.Forms;
using System.Drawing;

public class ControlForm : Form {
	Button button    = new Button();
	TextBox textBox  = new TextBox();
	public ControlForm() {
		this.Text = "Hello  World!!";
		button.Text = "Click Me!";
		textBox.Text = "Hello World!!";
		// Y of 30 sets the box below the button, left at its default origin.
		textBox.Location = new Point(1,30);
		textBox.Size     = new Size(100,20);
		this.Controls.Add(button);
		this.Controls.Add(textBox);
	}
	public static void Main() {
		Application.Run(new ControlForm());
	}
}
