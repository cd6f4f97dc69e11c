/*
 * Holds fixed name strings, an organisation, a product and three related file names, as shared
 * read-only static fields.
 */
namespace RenleRel
{
   #region using

  
   #endregion
   public static class Constants
   {
      public static readonly string DraderexServicesInc = "DRADEREX Services, Inc";
      public static readonly string Draderex360 = "DRADEREX 360";
      /// <summary>
      /// The config and manifest names below are this executable name with a suffix appended.
      /// </summary>
      public static readonly string WorkstationCoordinatorExe = "WorkstationCoordinator.exe";
      public static readonly string WorkstationCoordinatorExeConfig = "WorkstationCoordinator.exe.config";
      public static readonly string WorkStationCoordinatorExeManifest = "WorkstationCoordinator.exe.manifest";
   }
}
