/*
 * Message categories with fixed integer values, from Error at 0 to Startup at 6.
 */
namespace DRADEREXInstallerServiceImplementation
{
    public enum MessageCategory
    {
        Error = 0,
        Warning = 1,
        Information = 2,
        Debug = 3,
        Performance = 4,
        Action = 5,
        Startup = 6,
    }
}
