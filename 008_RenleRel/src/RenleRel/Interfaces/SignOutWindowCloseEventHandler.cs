/*
 * Callback type for sign-out window closing, receiving only a connection ID.
 */
namespace RenleRel.Interfaces
{
    public delegate void SignOutWindowCloseEventHandler(string strConnectionID);
}
