/*
 * Callback type reporting an integer alerts count for a connection ID.
 */
namespace RenleRel.Interfaces
{
    public delegate void UpdateAlertsCountEventHandler(string strConnectionID, int count);
}
