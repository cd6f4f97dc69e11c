/*
 * Builds a fixed-size modal dialog in code: a label naming the proxy address, a user name box, a
 * masked password box and OK and Cancel buttons. The caller shows it and reads UserName and
 * Password afterwards.
 */
using System.Windows.Forms;

namespace CyvoLin.Components.ProxyManager {

	/// <summary>
	/// Asks the user for the credentials of the proxy at the given address.
	/// </summary>
	public class frmProxyLogin : Form {

		private TextBox		txtUserName = new TextBox();
		private TextBox		txtPassword = new TextBox();

		public frmProxyLogin(string strAddress) {
			Text = "Proxy Login";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new System.Drawing.Size(300, 130);
			Label lblAddress = new Label() { Text = "Proxy " + strAddress + " needs a user name and password.", Left = 10, Top = 10, Width = 280 };
			txtUserName.SetBounds(10, 35, 280, 20);
			txtUserName.Name = "txtUserName";
			txtPassword.SetBounds(10, 65, 280, 20);
			txtPassword.Name = "txtPassword";
			txtPassword.UseSystemPasswordChar = true;
			// Each button's DialogResult closes the form when it is clicked and becomes the
			// ShowDialog result, so no click handlers are needed.
			Button btnOK = new Button() { Text = "OK", Name = "btnOK", DialogResult = DialogResult.OK, Left = 130, Top = 95 };
			Button btnCancel = new Button() { Text = "Cancel", Name = "btnCancel", DialogResult = DialogResult.Cancel, Left = 210, Top = 95 };
			Controls.AddRange(new Control[] { lblAddress, txtUserName, txtPassword, btnOK, btnCancel });
			// Enter presses OK and Esc presses Cancel.
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		public string UserName { get { return txtUserName.Text; } }

		public string Password { get { return txtPassword.Text; } }
	}
}
