/*
 * Modal dialog that Invoke shows when a session has expired outside the federated and MFA routes;
 * the user re-enters only the password, while the agency and user are shown read-only. Login first
 * asks TollBooth whether the same user is logged in on another workstation. If so, an HTML notice
 * over the form offers to end that session; otherwise ReAuthenticate decides the outcome. Success
 * closes with OK, a version mismatch closes with Abort, and a failure clears the password and
 * keeps the dialog open. Any other way of closing, such as Cancel or Esc, needs a Yes to a
 * confirmation prompt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CyvoLin.Components;
using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator;
using CyvoLin.WebServices.AuthenticationSvc;
using WorkstationGlobal = CyvoLin.Components.WorkstationCoordinator.Global;

namespace CyvoLin.WebServices
{
    /// <summary>
    /// Summary description for frmReAuth.
    /// </summary>
    public class frmReAuth : Form
    {
        private Button btnLogin;
        private Button btnCancel;

        private Label lblMessage;
        // ReSharper disable once InconsistentNaming
        private Label lblAgencyNo;
        // ReSharper disable once InconsistentNaming
        public TextBox txtAgencyNo;
        /// <summary>
        /// Public, but Load replaces the text of all three boxes, so values set before ShowDialog
        /// don't survive.
        /// </summary>
        public TextBox txtUserId;
        // ReSharper disable once InconsistentNaming
        private Label lblPassword;
        private Label lblUserId;
        public TextBox txtPassword;

        /// <summary>
        /// Hidden panel that, when shown, covers nearly the whole 290x160 client area (281x157 at
        /// 5,0) with the concurrent-login notice and its two buttons.
        /// </summary>
        private GroupBox grpConcurrentLogin;
        private Button btnCancelRemoteSession;
        private Label lblConcurrentMessage;
        private Button btnCloseRemoteSession;
        private WebBrowser wbConcMessage;
       /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        public frmReAuth()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnLogin is the AcceptButton, so Enter triggers login. btnCancel is the
        /// CancelButton and carries DialogResult Cancel, so both it and Esc go through the Closing
        /// prompt. ControlBox is off, so the title bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblAgencyNo = new System.Windows.Forms.Label();
            this.txtAgencyNo = new System.Windows.Forms.TextBox();
            this.lblUserId = new System.Windows.Forms.Label();
            this.txtUserId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.grpConcurrentLogin = new System.Windows.Forms.GroupBox();
            this.wbConcMessage = new System.Windows.Forms.WebBrowser();
            this.lblConcurrentMessage = new System.Windows.Forms.Label();
            this.btnCloseRemoteSession = new System.Windows.Forms.Button();
            this.btnCancelRemoteSession = new System.Windows.Forms.Button();
            this.grpConcurrentLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(208, 8);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(208, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(192, 48);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "Your login session has timed out. Please re-enter your password to extend your se" +
                "ssion.";
            // 
            // lblAgencyNo
            // 
            this.lblAgencyNo.Location = new System.Drawing.Point(8, 64);
            this.lblAgencyNo.Name = "lblAgencyNo";
            this.lblAgencyNo.Size = new System.Drawing.Size(72, 16);
            this.lblAgencyNo.TabIndex = 5;
            this.lblAgencyNo.Text = "Agency No.:";
            // 
            // txtAgencyNo
            // 
            this.txtAgencyNo.Location = new System.Drawing.Point(80, 64);
            this.txtAgencyNo.Name = "txtAgencyNo";
            this.txtAgencyNo.ReadOnly = true;
            this.txtAgencyNo.Size = new System.Drawing.Size(120, 20);
            this.txtAgencyNo.TabIndex = 6;
            this.txtAgencyNo.Text = "";
            // 
            // lblUserId
            // 
            this.lblUserId.Location = new System.Drawing.Point(8, 96);
            this.lblUserId.Name = "lblUserId";
            this.lblUserId.Size = new System.Drawing.Size(64, 16);
            this.lblUserId.TabIndex = 7;
            this.lblUserId.Text = "User ID:";
            // 
            // txtUserId
            // 
            this.txtUserId.Location = new System.Drawing.Point(80, 96);
            this.txtUserId.Name = "txtUserId";
            this.txtUserId.ReadOnly = true;
            this.txtUserId.Size = new System.Drawing.Size(120, 20);
            this.txtUserId.TabIndex = 8;
            this.txtUserId.Text = "";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(8, 128);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(64, 16);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(80, 128);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(120, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.Text = "textBox1";
            // 
            // grpConcurrentLogin
            // 
            this.grpConcurrentLogin.Controls.Add(this.wbConcMessage);
            this.grpConcurrentLogin.Controls.Add(this.lblConcurrentMessage);
            this.grpConcurrentLogin.Controls.Add(this.btnCloseRemoteSession);
            this.grpConcurrentLogin.Controls.Add(this.btnCancelRemoteSession);
            this.grpConcurrentLogin.Location = new System.Drawing.Point(5, 0);
            this.grpConcurrentLogin.Name = "grpConcurrentLogin";
            this.grpConcurrentLogin.Size = new System.Drawing.Size(281, 157);
            this.grpConcurrentLogin.TabIndex = 9;
            this.grpConcurrentLogin.TabStop = false;
            this.grpConcurrentLogin.Text = "Login failed";
            this.grpConcurrentLogin.Visible = false;
            // 
            // wbConcMessage
            // 
            this.wbConcMessage.Location = new System.Drawing.Point(6, 16);
            this.wbConcMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbConcMessage.Name = "wbConcMessage";
            this.wbConcMessage.Size = new System.Drawing.Size(272, 109);
            this.wbConcMessage.TabIndex = 3;
            // 
            // lblConcurrentMessage
            // 
            this.lblConcurrentMessage.AutoSize = true;
            this.lblConcurrentMessage.Location = new System.Drawing.Point(22, 34);
            this.lblConcurrentMessage.Name = "lblConcurrentMessage";
            this.lblConcurrentMessage.Size = new System.Drawing.Size(35, 13);
            this.lblConcurrentMessage.TabIndex = 2;
            this.lblConcurrentMessage.Text = "label1";
            // 
            // btnCloseRemoteSession
            // 
            this.btnCloseRemoteSession.Location = new System.Drawing.Point(52, 128);
            this.btnCloseRemoteSession.Name = "btnCloseRemoteSession";
            this.btnCloseRemoteSession.Size = new System.Drawing.Size(135, 23);
            this.btnCloseRemoteSession.TabIndex = 0;
            this.btnCloseRemoteSession.Text = "CloseRemoteSession";
            this.btnCloseRemoteSession.UseVisualStyleBackColor = true;
            this.btnCloseRemoteSession.Click += new System.EventHandler(this.btnCloseRemoteSession_Click);
            // 
            // btnCancelRemoteSession
            // 
            this.btnCancelRemoteSession.Location = new System.Drawing.Point(201, 128);
            this.btnCancelRemoteSession.Name = "btnCancelRemoteSession";
            this.btnCancelRemoteSession.Size = new System.Drawing.Size(75, 23);
            this.btnCancelRemoteSession.TabIndex = 1;
            this.btnCancelRemoteSession.Text = "Cancel";
            this.btnCancelRemoteSession.UseVisualStyleBackColor = true;
            this.btnCancelRemoteSession.Click += new System.EventHandler(this.btnCancelRemoteSession_Click);
            // 
            // frmReAuth
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 160);
            this.ControlBox = false;
            this.Controls.Add(this.grpConcurrentLogin);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserId);
            this.Controls.Add(this.txtAgencyNo);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserId);
            this.Controls.Add(this.lblAgencyNo);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReAuth";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Login Timed Out";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmReAuth_Closing);
            this.Load += new System.EventHandler(this.frmReAuth_Load);
            this.grpConcurrentLogin.ResumeLayout(false);
            this.grpConcurrentLogin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Event handler for the frmReAuth Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmReAuth_Load(object sender, EventArgs e)
        {
            // Replaces the designer title "Login Timed Out" at load time.
            this.Text = "DRADEREX360 - message";

            //Get Previous used settings for text boxes...
            txtAgencyNo.Text = WorkstationGlobal.AgencyNo;
            // Agency and user come from the workstation's current login, and their boxes are
            // read-only, so only the password can change.
            txtUserId.Text = WorkstationGlobal.LoginId;
            
            //Clear password for first time...
            txtPassword.Text = "";

            //We need this to get the window onto the foreground, otherwise the login window can sometimes end up 
            //behind some other window...  especially if a trapped modal dialog box is raised...
            try
            {
                // Failures bringing the window to the foreground are ignored, and the dialog still
                // opens.
                WinformHelper.ForceForegroundWindow(this.Handle, WinformHelper.SW_SHOW);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The relogin button has been clicked...  Note Agency No and UserId are read only textboxes...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Checks for a concurrent login before reauthenticating, so a user logged in elsewhere
            // sees the notice and no ReAuthenticate call is made.
            string authToken = null;
            string strConcReport;
            TollBooth tollBooth = new TollBooth();

            // Sends the entered password with this machine's workstation id and name;
            // strConcReport is placed inside an HTML table below, so it has to be table-row
            // markup.
            bool deniedConcurrentLogin = tollBooth.DeniedConcurrentLogin(txtAgencyNo.Text, txtUserId.Text, txtPassword.Text, GetWSID(), GetWSName(), out strConcReport);

            if (deniedConcurrentLogin)
            {
                //Show the concurrent login prompt
                StringBuilder sb = new StringBuilder(string.Empty);

                sb.AppendLine("<html>");
                sb.AppendLine("<head>");
                sb.AppendLine("<title>Concurrency Message</title>");
                sb.AppendLine("</head>");

                sb.AppendLine("<style type='text/css'>");
                sb.AppendLine("body, table { font-family: Microsoft Sans Serif, Arial; font-size: 11px; background-color: #EEE; padding: 0px; margin: 0px; }");
                sb.AppendLine(".cv { font-size: 9px; font-weight: bold; }");
                sb.AppendLine("</style>");

                sb.AppendLine("</style>");

                sb.AppendLine("<body>");
                sb.AppendLine("There is another workstation logged into DRADEREX360 using the same user ID. Please log out of your previous session directly to ensure all work is properly saved before starting a new session.<br /><br />");

                sb.AppendFormat("<table cellpadding='0' cellspacing='0'>{0}</table>", strConcReport);

                sb.AppendLine("<br />If necessary, you may choose to end your previous session via the button below.Please note that any unsaved data may be lost when ending sessions remotely.");
                sb.AppendLine("</body>");
                sb.AppendLine("</html>");

                // Setting DocumentText renders the built page in the embedded browser, and making
                // the group visible then covers the login fields.
                wbConcMessage.DocumentText = sb.ToString();
                grpConcurrentLogin.Visible = true;
            }
            else
            {
                grpConcurrentLogin.Visible = false;
                //Reauthenticate This token...
                Results result = tollBooth.ReAuthenticate(txtPassword.Text, GetWSID(), GetWSName(), out authToken);
                if (result == Results.Success)
                {
                    // Setting DialogResult on a modal form closes it; Closing lets OK through
                    // without the prompt, and Invoke then retries the call.
                    DialogResult = DialogResult.OK;
                }
                else if (result == Results.VersionMismatch)
                {
                    // Abort also skips the cancel prompt, and Invoke treats it like a cancel and
                    // throws.
                    DialogResult = DialogResult.Abort;
                    CommonMessageBox.Show(this, "There has been a version change to DRADEREX360.  Please cancel Login, close your browser(s), and Login to DRADEREX360.");
                }
                else
                {
                    //If this is a failure, just clear the password and keep the dialog box up.
                    txtPassword.Text = "";
                    CommonMessageBox.Show(this, "Login failure - contact your agency administrator.");
                }
            }
        }

        /// <summary>
        /// Runs for every close. Only OK and Abort close directly; Cancel, Esc or any other close
        /// asks first, and answering No keeps the dialog open.
        /// </summary>
        private void frmReAuth_Closing(object sender, CancelEventArgs e)
        {
            //If it's not OK or Abort....
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Abort)
            {
                //We'll allow them only to close window if the response to CancelDialog is true...
                e.Cancel = !CancelDialog();
            }
        }

        private bool CancelDialog()
        {
            bool bResult = true;

            // Any answer other than Yes, including dismissing the prompt, counts as No.
            if (CommonMessageBox.Show(this, "Do you really want to cancel?", false, CommonMessageBox.MessageType.Question,
                MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                bResult = false;
            }
            return bResult;
        }

        //This function will read the WSID in every call... so if a wsid changes on the fly, this code will pick up the change...  kinda heavy weight maybe...
        private static Guid GetWSID()
        {
            // This function will use the Registry to create and retrieve the WSID...
            try
            {
                // The workstation id is re-read from the current user's registry on each call. An
                // empty or missing value, a missing key, or text that isn't a valid GUID all yield
                // Guid.Empty.
                Microsoft.Win32.RegistryKey regkeyDRADEREX360 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\DRADEREX Services, Inc.\\DRADEREX 360");
                string strTmp = (string)regkeyDRADEREX360.GetValue("wsid", "");
                if (strTmp != "")
                {
                    return new Guid(strTmp);
                }
                else
                {
                    return Guid.Empty;
                }
            }
            catch
            {
                return Guid.Empty;
            }
        }

        private static string GetWSName()
        {
            try
            {
                // Returns the machine name; any exception yields an empty string.
                string strTmp = System.Windows.Forms.SystemInformation.ComputerName;
                return strTmp;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Calls SignOutWithStatusUpdate with this workstation's id and the user id, then clears
        /// the password and hides the notice so the user can click Login again.
        /// </summary>
        private void btnCloseRemoteSession_Click(object sender, EventArgs e)
        {
            TollBooth tollBooth = new TollBooth();
            tollBooth.SignOutWithStatusUpdate(GetWSID(), txtUserId.Text);
            txtPassword.Clear();
            txtPassword.Focus();
            grpConcurrentLogin.Visible = false;
        }

        /// <summary>
        /// Only hides the notice and makes no call, so clicking Login again repeats the concurrency
        /// check.
        /// </summary>
        private void btnCancelRemoteSession_Click(object sender, EventArgs e)
        {
            grpConcurrentLogin.Visible = false;
            txtPassword.Focus();
        }
    }
}
