/*
 * Shows a window with a button and a text box, and each button click pops up a message box with
 * the box's current text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public class EventForm : Form {
    private Button button = new Button();
    private TextBox textBox = new TextBox();

    public EventForm() {
        this.Text = "Hello  World!!";
        button.Text = "Click Me!";
        button.Click += new EventHandler(button1_Click);
        textBox.Text = "Hello World!!";
        // Set at y 30, below the button at its default top-left spot, so the two don't overlap.
        textBox.Location = new Point(1, 30);
        textBox.Size = new Size(100, 20);
        this.Controls.Add(button);
        this.Controls.Add(textBox);
    }

    void button1_Click(object sender, EventArgs e) {
        // Reads the text at click time, so any edits are shown.
        MessageBox.Show(textBox.Text);
    }

    public static void Main() {
        Application.Run(new EventForm());
    }
}
