/*
 * Supplies the app's data protectors, each a CommunicationDataProtector built from a fixed name
 * and the caller's purposes.
 */
using Microsoft.Owin.Security.DataProtection;

namespace FenreNiaConsole
{
    public class CommunicationDataProtectionProvider : IDataProtectionProvider
    {
        public IDataProtector Create(params string[] purposes)
        {
            return new CommunicationDataProtector("CommunicationDataProtector", purposes);
        }
    }
}
