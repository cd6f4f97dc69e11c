namespace CyvoLin.Components.MSOffice
{
    /// <summary>
    /// <para>Creation Date      : 09-Jun-2005</para>  
    /// <para>Version			 : 1.0</para>   
    /// <para>Description		 : This class contains constants used by DRADEREX EZDoc</para>
    /// </summary>
    public class WordAddInConstants
    {
        /// <summary>
        /// Dialog title used for the message boxes.
        /// </summary>
        public const string DialogTitle = "DRADEREX 360 EZDoc Message";

        /// <summary>
        /// Dialog title used for <c>WorkstationCoordinator</c> Connection Failure.
        /// </summary>
        public const string WC_ConnectionFailed = "Workstation Coordinator Connection Failure!";

        /// <summary>
        /// Task Pane Title to display Document Properties
        /// </summary>
        public const string DocumentLibraryTaskPaneTitle = "Document Properties Task Pane";
        /// <summary>
        /// Task Pane Title to display Tree View Document Library.
        /// </summary>
        public const string DocumentLibraryTreeViewTaskPaneTitle = "Tree View Task Pane";

        /// <summary>
        /// Default constructor.  Private because all fields are static.
        /// </summary>
        private WordAddInConstants()
        {
        }
    }
}
