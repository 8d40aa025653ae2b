/*
 * Builds the login dialog in code: rows of label and text box, a change-password tick box, and OK
 * and Quit buttons. The caller reads UserID, KeyPassword and NewPassword, which read the boxes
 * each time they are asked. NewPassword is "" unless the box is ticked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace P3GUITest
{
	public enum PasswordDialogButtons { OKQuit }

	/// <summary>
	/// The login dialog: user ID, password and, when "Change password" is ticked, a new password.
	/// OK answers DialogResult.OK and Quit answers DialogResult.Abort.
	/// </summary>
	public class Password : Form
	{
		/// <summary>
		/// Created with the form, so the constructor can lay them out and the tick-box handler can
		/// reach textBoxNewPassword.
		/// </summary>
		private readonly TextBox textBoxUserID = new TextBox();
		private readonly TextBox textBoxPassword = new TextBox();
		private readonly CheckBox checkBoxChange = new CheckBox();
		private readonly TextBox textBoxNewPassword = new TextBox();

		public Password(PasswordDialogButtons buttons)
		{
			Text = "User Login";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(300, 160);

			// Every box starts at x = 110. The tick box sits at top 72, between the password row
			// at 45 and the new-password row at 97.
			AddRow("User ID", textBoxUserID, 15);
			AddRow("Password", textBoxPassword, 45);
			checkBoxChange.Text = "Change password";
			checkBoxChange.SetBounds(110, 72, 180, 20);
			checkBoxChange.CheckedChanged += (s, e) => textBoxNewPassword.Enabled = checkBoxChange.Checked;
			Controls.Add(checkBoxChange);
			AddRow("New password", textBoxNewPassword, 97);
			// Masks what is typed in both password boxes.
			textBoxPassword.PasswordChar = textBoxNewPassword.PasswordChar = '*';
			textBoxNewPassword.Enabled = false;

			Button ok = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(110, 127, 80, 25);
			Button quit = new Button();
			quit.Text = "Quit";
			quit.DialogResult = DialogResult.Abort;
			quit.SetBounds(200, 127, 80, 25);
			Controls.Add(ok);
			Controls.Add(quit);
			// Enter presses OK.
			AcceptButton = ok;
		}

		public string UserID { get { return textBoxUserID.Text; } }

		public string KeyPassword { get { return textBoxPassword.Text; } }

		/// <summary>The new password, or "" when the user does not ask for one.</summary>
		public string NewPassword { get { return checkBoxChange.Checked ? textBoxNewPassword.Text : ""; } }

		/// <summary>
		/// Each label goes at x = 10, 3 pixels below its box's top, so the text lines up. For a top
		/// of 45, the label sits at 48.
		/// </summary>
		private void AddRow(string caption, TextBox box, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(10, top + 3, 95, 20);
			box.SetBounds(110, top, 170, 20);
			Controls.Add(label);
			Controls.Add(box);
		}
	}
}
