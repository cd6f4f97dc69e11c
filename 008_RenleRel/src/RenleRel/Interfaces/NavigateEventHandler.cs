/*
 * Navigation and reload callback types, each taking the connection ID first.
 */
namespace RenleRel.Interfaces
{
    public delegate void NavigateEventHandler(string strConnectionID, string strUrl);

    /// <summary>
    /// Adds a bNewWindow flag.
    /// </summary>
    public delegate void NextGenNavigateEventHandler(string strConnectionID, string strUrl, bool bNewWindow);

    public delegate void ReloadEventHandler(string strConnectionID, string postbackArgument);
}
