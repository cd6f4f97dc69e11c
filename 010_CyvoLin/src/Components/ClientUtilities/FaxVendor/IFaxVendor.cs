namespace CyvoLin.Components.ClientUtilities.FaxVendor
{
    /// <summary>
    /// Provides faxing service to StoreProcFactory, used by ActionItem.printAcrotoPDF()
    /// </summary>
    public interface IFaxVendor
    {
        /// <summary>
        /// Fax settings arrive as name/value pairs. This interface fixes no key names.
        /// </summary>
        void Fax(System.Collections.Specialized.NameValueCollection oNVC);
    }
}
