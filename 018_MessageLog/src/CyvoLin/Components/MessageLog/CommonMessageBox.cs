/*
 * Shows the product's message boxes and its cache-clearing error dialog. Each Show overload builds
 * the final text, optionally adding a support line, and maps MessageType to a MessageBoxIcon. It
 * then hands off to DummyForm.ShowMessageBox, which uses the owner when one is given and otherwise
 * runs a hidden form on its own STA thread. ShowClearCacheError and WriteDetailLogError route
 * through ClearCacheMessageBox, which writes a zip of the message, the exception and recent event
 * logs to the local log folder.
 */
using System;
using System.Windows.Forms;

namespace CyvoLin.Components.MessageLog
{
    public class CommonMessageBox
    {

        public enum MessageType
        {
            Error = 0,
            Warning = 1,
            Information = 2,
            Question = 3
        }

        /// <summary>
        /// Every member is static, so the private constructor blocks instances.
        /// </summary>
        private CommonMessageBox()
        {
        }

        //The method is deprecated. Please use the Show methods instead.
        public static void DebugShow(IWin32Window owner, string strMessage, bool bShowContactSupport, CommonMessageBox.MessageType eMessageType)
        {
        }

        public static DialogResult Show(IWin32Window owner, string strMessage)
        {
            // The defaults are no support line, the Stop icon from Error, and a single OK button.
            return CommonMessageBox.Show(owner, strMessage, false, MessageType.Error);
        }

        public static DialogResult Show(IWin32Window owner, string strMessage, bool bShowContactSupport, MessageType eMessageType)
        {
            MessageBoxButtons messageBoxButton = MessageBoxButtons.OK;
            return CommonMessageBox.Show(owner, strMessage, bShowContactSupport, eMessageType, messageBoxButton);
        }

        public static DialogResult Show(IWin32Window owner, string strMessage, bool bShowContactSupport, CommonMessageBox.MessageType eMessageType, MessageBoxButtons eMessageBoxButtons)
        {
            string strText = null;
            // When true, the support sentence goes on its own line after the caller's message.
            if (bShowContactSupport == true)
            {
                strText = strMessage + "\nPlease contact DRADEREX Customer Support.";
            }
            else
            {
                strText = strMessage;
            }
            // Stop is preset so that a MessageType value outside the four cases, such as
            // (MessageType)7, still shows the error icon.
            MessageBoxIcon eImage = MessageBoxIcon.Stop;
            switch (eMessageType)
            {
                case MessageType.Error:
                    eImage = MessageBoxIcon.Stop;
                    break;
                case MessageType.Warning:
                    eImage = MessageBoxIcon.Warning;
                    break;
                case MessageType.Information:
                    eImage = MessageBoxIcon.Information;
                    break;
                case MessageType.Question:
                    eImage = MessageBoxIcon.Question;
                    break;
            }
            // With a null owner, the box is shown by a hidden, off-screen DummyForm, and this call
            // blocks until that thread ends. The default button falls back to Button1.
            return DummyForm.ShowMessageBox(owner, strText, "SOLMELIX - message", eMessageBoxButtons, eImage);
        }

        /// <summary>
        /// This is the same as the five-argument overload except that it passes the caller's
        /// default button through.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string strMessage, bool bShowContactSupport, MessageType eMessageType, MessageBoxButtons eMessageBoxButtons, MessageBoxDefaultButton eMessageBoxDefaultButton)
        {
            string strText = null;
            if (bShowContactSupport == true)
            {
                strText = strMessage + "\nPlease contact DRADEREX Customer Support.";
            }
            else
            {
                strText = strMessage;
            }
            MessageBoxIcon eImage = MessageBoxIcon.Stop;
            switch (eMessageType)
            {
                case MessageType.Error:
                    eImage = MessageBoxIcon.Stop;
                    break;
                case MessageType.Warning:
                    eImage = MessageBoxIcon.Warning;
                    break;
                case MessageType.Information:
                    eImage = MessageBoxIcon.Information;
                    break;
                case MessageType.Question:
                    eImage = MessageBoxIcon.Question;
                    break;
            }

            return DummyForm.ShowMessageBox(owner, strText, "SOLMELIX - message", eMessageBoxButtons, eImage, eMessageBoxDefaultButton);
        }

        public static DialogResult ShowClearCacheError(string strMessage, Exception ex, string assemblyDownloadPath)
        {
            string strText = strMessage + "\n\nSelect Restart to sign-off and clear SOLMELIX cache. If problem persists, contact DRADEREX Customer Support.";
            var cacheClearForm = new ClearCacheMessageBox();
            // MDIFormError stays false here, so ForceMessageBox logs the details and prunes zips
            // older than 30 days. It then shows the dialog on its own STA thread, and on OK it
            // downloads and starts ClearCache360 with this process id.
            return cacheClearForm.ForceMessageBox(strText, "SOLMELIX - message", ex, assemblyDownloadPath);
        }

        /// <summary>
        /// This only writes the zip. It shows nothing and deletes no old zips.
        /// </summary>
        public static void WriteDetailLogError(string strMessage, Exception ex)
        {
            try //Try/catch just to make sure the MessageBox.Show still works even if there are failures creating the details.
            {
                ClearCacheMessageBox.LogDetails(strMessage, ex);
            }
            catch
            {
            }
        }
    }
}
