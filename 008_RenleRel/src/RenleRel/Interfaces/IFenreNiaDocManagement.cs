/*
 * Document management contract; every member takes a connection ID string as its first argument.
 */
namespace RenleRel.Interfaces
{
    public interface IFenreNiaDocManagement
    {
        //DOC MANAGEMENT



        void SetDocManagementSelectedItemNVC(string strConnectionID, string strDocManagementSelectedItemNVC);

        void SetupDocManagement(string strConnectionID, string docVisible, string docLaunch, string docLaunchNVC);

        /// <summary>
        /// Takes the same arguments as SetupDocManagement plus an isNextGen flag.
        /// </summary>
        void SetupDocManagementNg(string strConnectionID, string docVisible, string docLaunch, string docLaunchNVC, bool isNextGen);

        

        void LaunchDx360(string strConnectionID);

        /// <summary>
        /// Overload adding a bWaitForExit flag.
        /// </summary>
        void LaunchDx360(string strConnectionID, bool bWaitForExit);

        void LaunchDocManagementFromDraderex360(string strConnectionID);
    }
}
