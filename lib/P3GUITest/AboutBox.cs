/*
 * Builds a fixed-size About box in code, with a label showing the program's name and version and a
 * single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace P3GUITest
{
	/// <summary>Shows the program's name and version.</summary>
	public class AboutBox : Form
	{
		public AboutBox()
		{
			Text = "About " + Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(300, 110);

			Label label = new Label();
			label.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
			label.SetBounds(15, 15, 270, 45);
			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(110, 72, 80, 25);
			Controls.Add(label);
			Controls.Add(ok);
			// Both Enter and Escape press OK, so either key closes the box with DialogResult.OK.
			AcceptButton = CancelButton = ok;
		}
	}
}
