using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Diagnostics;
using System.Net;
using System.IO.Compression;
using System.Threading;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator;

// Custom made message box to indicate an unexpected problem that may need a clear cache.
// Simple to make form that is hidden with a timer connection to show the MessageBox.

public class ClearCacheMessageBox : Form
{
    /// <summary>
    /// Static state is shared by every instance; the download path is overwritten by each
    /// ForceMessageBox call and read later by the Restart button.
    /// </summary>
    private static Icon draderex360Icon;
    private static string logDirName;
    private static string assemblyDownloadPath;

    private bool MDIFormError;

    MessageHandler m_oMsgHandler;

    private const string m_strEVENTSOURCE = "ClearCacheMessageBox";

    private System.Windows.Forms.Timer tmrMessageBox;
    private Label labelText;

    static ClearCacheMessageBox()
    {
        // The icon must be embedded under this exact resource name; a missing resource leaves the
        // stream null and the icon cannot be built.
        var assembly = typeof(ClearCacheMessageBox).Assembly;
        using (var stream = assembly.GetManifestResourceStream("MessageLog.favicon.ico"))
        {
            draderex360Icon = new Icon(stream);
        }
        //Local folder acting as cache
        logDirName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DRADEREX360Logs");
    }

    public ClearCacheMessageBox()
    {
        m_oMsgHandler = new MessageHandler();

        StartPosition = FormStartPosition.CenterScreen;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = true;
        this.Size = new System.Drawing.Size(320, 170);
        // The form starts minimized and the 1 ms timer restores it on the first tick after load,
        // so it only appears once its message loop is running.
        this.tmrMessageBox = new System.Windows.Forms.Timer { Enabled = false, Interval = 1 };
        tmrMessageBox.Tick += new System.EventHandler(this.TmrMessageBox_Tick);
        WindowState = FormWindowState.Minimized;
        Icon = draderex360Icon;

        this.SuspendLayout();

        var panel1 = new Panel() { BackColor = Color.White, Size = new Size(ClientSize.Width, 80), Location = new Point(0, 0) };
        var pictureBox = new PictureBox() { SizeMode = PictureBoxSizeMode.StretchImage, Image = SystemIcons.Error.ToBitmap(), Size = new Size(32, 32), Location = new Point(15, 24) };
        labelText = new Label() { Size = new Size(ClientSize.Width - 57, 80), Location = new Point(52, 0), TextAlign = ContentAlignment.MiddleLeft};
        panel1.Controls.Add(pictureBox);
        panel1.Controls.Add(labelText);

        var buttonCancel = new Button() { TabIndex = 1, Text = "Cancel", Size = new System.Drawing.Size(60, 30) };
        buttonCancel.Location = new Point(ClientSize.Width - 10 - buttonCancel.Size.Width, ClientSize.Height - 10 - buttonCancel.Height);
        buttonCancel.Click += new EventHandler(CancelButton_Click);

        var buttonClearCache = new Button() { TabIndex = 0, Text = "Restart", Size = new System.Drawing.Size(60, 30) };
        buttonClearCache.Location = new Point(buttonCancel.Location.X - buttonClearCache.Size.Width - 10, buttonCancel.Location.Y);
        buttonClearCache.Click += new EventHandler(ClearButton_Click);

        Controls.Add(panel1);
        Controls.Add(buttonClearCache);
        Controls.Add(buttonCancel);

        this.ResumeLayout(false);
        this.PerformLayout();

        // Cancel is the result if the window closes any way other than the Restart button, and
        // Escape maps to Cancel through CancelButton.
        this.DialogResult = DialogResult.Cancel;
        this.CancelButton = buttonCancel;
    }

    private void ClearButton_Click(object sender, EventArgs e)
    {
        // ForceMessageBox neither shows the form nor downloads in MDIFormError mode, so the
        // Restart button downloads here. If that fails, the result stays Cancel and the error is
        // logged.
        if (MDIFormError)
        {
            try
            {
                DownloadAndLaunchClearCache(assemblyDownloadPath, logDirName);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                m_oMsgHandler.LogMsg(m_strEVENTSOURCE, "Unable to clear cache", ex, LogMsgIds.UNEXPECTED_ERROR);
                CommonMessageBox.Show(null, "An unexpected error was logged in the event log. ", true, CommonMessageBox.MessageType.Error);
            }
        }
        else
        {
            DialogResult = DialogResult.OK;
        }
        // The form is not modal, so setting DialogResult alone does not close it; Close ends
        // Application.Run.
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    //Start timer when form is loaded.
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        tmrMessageBox.Enabled = true;
    }

    private void TmrMessageBox_Tick(object sender, EventArgs e)
    {
        WindowState = FormWindowState.Normal;
        tmrMessageBox.Enabled = false;
    }

    public DialogResult ForceMessageBox(string text, string caption, Exception ex, string assemblyDownloadPath, bool MDIFormError = false)
    {
        var Server = Global.WebServiceServer;

        this.Text = caption;
        labelText.Text = text;
        ClearCacheMessageBox.assemblyDownloadPath = assemblyDownloadPath;
        this.MDIFormError = MDIFormError;

        // Log the details and delete old logs
        try
        {
            // LogDetails runs first because it creates the log folder that GetFiles below needs.
            // Any failure in logging or cleanup is swallowed so the dialog is still shown.
            LogDetails(text, ex);
            // Zips created more than 30 days ago are removed; a file that cannot be deleted is
            // skipped.
            var oldest = DateTime.Now.AddDays(-30);
            foreach (var fileName in System.IO.Directory.GetFiles(logDirName, "*.zip"))
            {
                var fileInfo = new FileInfo(fileName);
                if (fileInfo.CreationTime < oldest)
                {
                    try
                    {
                       fileInfo.Delete();
                    }
                    catch { }
                }
            }
        }
        catch
        {
        } 

        //Create thread to show form so that it doesn't block the main thread, return answer from ShowWithRun
        if (MDIFormError == false)
        {
            // The form gets its own STA thread and message loop, but this call still returns only
            // after the user closes it.
            Thread messageThread = new Thread(new ThreadStart(ShowWithRun));
            messageThread.SetApartmentState(ApartmentState.STA);
            messageThread.Start();
            messageThread.Join();//Wait for thread to finish so DialogResult is correct.

            //Now download the update program and run it, clearing the cache.
            if (DialogResult == DialogResult.OK)
            {
                try
                {
                    // Download or launch failures are ignored here; OK is still returned.
                    DownloadAndLaunchClearCache(assemblyDownloadPath, logDirName);
                }
                catch { }
            }
        }
        
        // In MDIFormError mode the form is not shown here, so this returns the current result,
        // Cancel unless it was already changed.
        return DialogResult;
    }

    //Download ClearCache360 if it hasn't been downloaded in the last 15 minutes
    //Process is launched with the current process id, which makes it wait until this app closes, before attempting to clear the cache.
    private void DownloadAndLaunchClearCache(string assemblyDownloadPath, string dirName)
    {
        // A blank path skips both download and launch without error, so the Restart button still
        // reports OK.
        if (string.IsNullOrWhiteSpace(assemblyDownloadPath))
        {
            return;
        }
        //Download ClearCache360 if it hasn't been downloaded in the last 15 minutes
        var clearCacheName = "ClearCache360.exe";
        var file = new FileInfo(Path.Combine(dirName, clearCacheName));
        // CreationTime is reset after each download because overwriting an existing file keeps its
        // old creation time. Example: downloaded at minute 0, reused at minute 10, fetched again
        // at minute 20.
        if(file.Exists == false || file.CreationTime < DateTime.Now.AddMinutes(-15))
        {
            // Every "WinForms" in the path becomes "Downloads", and the file name is appended with
            // Path.Combine.
            var downloadUrl = Path.Combine(assemblyDownloadPath.Replace("WinForms", "Downloads"), clearCacheName);
            using (WebClient webClient = new WebClient())
            {
                webClient.DownloadFile(downloadUrl, file.FullName);
                File.SetCreationTime(file.FullName, DateTime.Now);
                File.SetLastWriteTime(file.FullName, DateTime.Now);
            }
        }
        //Process is launched with the current process id, which makes it wait until this app closes, before attempting to clear the cache.
        Process.Start(file.FullName, Process.GetCurrentProcess().Id.ToString());  
    }

    public static void LogDetails(string strMessage, Exception ex)
    {
        //Ensure that the directory exists
        if (!Directory.Exists(logDirName))
        {
            Directory.CreateDirectory(logDirName);
        }

        //Add the logs
        IEnumerable<XElement> draderex360EventLog;
        // ToList forces the lazy reader inside the try; without it, errors would surface later
        // while the XDocument is built, outside the catch. A failing log leaves only its own
        // section empty.
        try
        {
            draderex360EventLog = CreateElementsFromEventLog("DRADEREX 360").ToList();
        }
        catch
        {
            draderex360EventLog = new List<XElement>();
        }
        IEnumerable<XElement> applicationEventLog;
        try
        {
            applicationEventLog = CreateElementsFromEventLog("Application").ToList();
        }
        catch
        {
            applicationEventLog = new List<XElement>();
        }
        // A null exception is written as an empty element.
        var xDoc = new XDocument(new XElement("Details",
            new XElement("ErrorMessage", strMessage),
            new XElement("Exception", ex == null ? "" : ex.ToString()),
            new XElement("DRADEREX360EventLog", draderex360EventLog),
            new XElement("ApplicationEventLog", applicationEventLog)));

        //Create a zip and save it, so that can be sent in a hemisphere document.
        var fileName = GetNewFileName(logDirName);
        // ZipFile.Open throws if GetNewFileName returned null, and Create mode throws if the file
        // already exists.
        using (var zipFile = ZipFile.Open(fileName, ZipArchiveMode.Create))
        {
            // The single entry shares the zip's base name, with a .txt extension.
            var entry = zipFile.CreateEntry(Path.GetFileNameWithoutExtension(fileName) + ".txt");
            using (var writer = new StreamWriter(entry.Open()))
            {
                writer.WriteLine(xDoc.ToString());
            }
        }    
    }

    // Create the next filename to save.  Just to make sure previous logs are remembered, even if there are a lot of crashes within 1 second.
    private static string GetNewFileName(string dirName)
    {
        // Names run from yyyyMMddHHmmss_000.zip to _099.zip, so up to 100 logs per second keep
        // distinct names; when all are taken this returns null.
        for (int i = 0; i < 100; i++)
        {
            var fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + i.ToString("000") + ".zip";
            fileName = Path.Combine(dirName, fileName);
            if (File.Exists(fileName) == false)
            {
                return fileName;
            }
        }
        return null;
    }

    private static IEnumerable<XElement> CreateElementsFromEventLog(string logName)
    {
        // Get logs from the previous 24 hours.
        var startDate = DateTime.Now.AddHours(-24);

        // Query event logs
        using (var eventLog = new EventLog(logName))
        {
            // Entries are filtered in local time against 24 hours before the call. The EventLog is
            // disposed only when enumeration finishes or is abandoned.
            foreach (var entry in eventLog.Entries.Cast<EventLogEntry>().Where(e => e.TimeGenerated > startDate))
            {
                var xel = new XElement("Log");
                xel.Add(new XElement("Source", entry.Source));
                xel.Add(new XElement("Level", entry.EntryType.ToString()));
                // "o" writes a round-trip ISO 8601 timestamp.
                xel.Add(new XElement("Logged", entry.TimeGenerated.ToString("o")));
                xel.Add(new XElement("Computer", entry.MachineName));
                xel.Add(new XElement("Message", entry.Message));
                yield return xel;
            }
        }
    }

    /// <summary>
    /// Blocks its thread until the form closes; ForceMessageBox calls it on a separate STA thread.
    /// </summary>
    public void ShowWithRun()
    {
        Application.Run(this);
    }
}
