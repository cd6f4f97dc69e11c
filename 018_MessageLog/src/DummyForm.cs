using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Invisible host for an ownerless MessageBox: a 2x2 borderless window placed off-screen but listed
/// in the taskbar.
/// </summary>
internal class DummyForm : Form
{
    private static Icon draderex360Icon;
    private System.Windows.Forms.Timer tmrMessageBox;

    private string messageboxText;
    private string messageboxCaption;
    private MessageBoxButtons messageboxButtons;
    private MessageBoxIcon messageboxIcon;
    private MessageBoxDefaultButton messageboxDefaultButton;

    static DummyForm()
    {
        var assembly = typeof(DummyForm).Assembly;
        using (var stream = assembly.GetManifestResourceStream("MessageLog.favicon.ico"))
        {
            draderex360Icon = new Icon(stream);
        }
    }

    public DummyForm()
    {
        StartPosition = FormStartPosition.Manual;
        Location = new Point(-1000, -1000);
        FormBorderStyle = FormBorderStyle.None;
        ShowInTaskbar = true;
        this.Size = new System.Drawing.Size(2, 2);
        tmrMessageBox = new System.Windows.Forms.Timer();
        tmrMessageBox.Enabled = false;
        tmrMessageBox.Interval = 1;
        tmrMessageBox.Tick += new System.EventHandler(this.TmrMessageBox_Tick);
        WindowState = FormWindowState.Minimized;
        Icon = draderex360Icon;
    }

    //Show messagebox and set results returned to desired, and close form in Timer
    private void TmrMessageBox_Tick(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Normal;
        tmrMessageBox.Enabled = false;
        // The box opens from the first tick, after the message loop is running, and its answer
        // becomes this form's DialogResult.
        DialogResult = MessageBox.Show(
            this,
            messageboxText,
            messageboxCaption,
            messageboxButtons,
            messageboxIcon,
            messageboxDefaultButton);

        //Hide dummy form while forms are cleaned up.
        Visible = false;
        // Close ends Application.Run, which lets the Join in ForceMessageBox return.
        Close();
    }

    //Start timer when form is loaded.
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        tmrMessageBox.Enabled = true;
    }

    protected override void Dispose( bool disposing )
    {
        // The timer is disposed on either dispose path and then nulled, so a second Dispose call
        // skips it.
        base.Dispose(disposing);
        if (tmrMessageBox != null)
        {
            tmrMessageBox.Dispose();
            tmrMessageBox = null;
        }
    }

    //Call from any thread to start up the message box in it's own thread so that it
    //doesn't mess up the main thread(eg. so Environment.Exit is allowed).
    public DialogResult ForceMessageBox(
        string text,
        string caption,
        MessageBoxButtons buttons,
        MessageBoxIcon icon,
        MessageBoxDefaultButton defaultButton)
    {
        this.Text = caption;
        messageboxText = text;
        messageboxCaption = caption;
        messageboxButtons = buttons;
        messageboxIcon = icon;
        messageboxDefaultButton = defaultButton;
        // A WinForms message loop needs STA; the caller blocks in Join until the box is answered.
        Thread messageThread = new Thread(new ThreadStart(ShowWithRun));
        messageThread.SetApartmentState(ApartmentState.STA);
        messageThread.Start();
        messageThread.Join();//Wait for thread to finish so DialogResult is correct.
        return this.DialogResult;
    }

    public void ShowWithRun()
    {
        Application.Run(this);
    }

    /// <summary>
    /// This method results in a MessageBox that will force stand alone messages if no owner is provided.
    /// </summary>
    internal static DialogResult ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
    {
        DialogResult ret;
        if (owner != null)
        {
            // With an owner, the box is shown directly on the calling thread.
            ret = MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
        else
        {
            // The dummy form is disposed once the result has been read.
            using (DummyForm frm = new DummyForm())
            {
                ret = frm.ForceMessageBox(text, caption, buttons, icon, defaultButton);
            }
        }
        return ret;
    }
}
