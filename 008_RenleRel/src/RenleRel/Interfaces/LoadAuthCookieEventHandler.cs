/*
 * Callback type for auth cookie loading, receiving only a connection ID.
 */
namespace RenleRel.Interfaces
{
    public delegate void LoadAuthCookieEventHandler(string strConnectionID);
}
