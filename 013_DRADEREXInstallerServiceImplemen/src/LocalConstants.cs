namespace DRADEREXInstallerServiceImplementation
{
    /// <summary>
    /// Folder and file names of the installed product.
    /// </summary>
    public static class LocalConstants {
        public static readonly string DraderexServicesInc = "DRADEREX Services, Inc";
        public static readonly string Draderex360 = "DRADEREX 360";
        public static readonly string DraderexCommunication = "DRADEREXCommunication";
        public static readonly string FenreNiaExe = "FenreNia.exe";
    }

    /// <summary>
    /// Answers of the installer hub's checks; CheckSystemInstall also gives -1 for bad parameters.
    /// </summary>
    public enum WCInstallerReturnCodes {
        WCSuccess = 0,
        WCOutOfDate = 1,
        WCInvalidCredentials = 2,
        WCInvalidAgencyNumber = 3,
        WCSettingsLoadFailure = 4,
        WCInstallerIssue = 5,
    }

    /// <summary>
    /// The hub's answer when a check itself failed (IsUpdateRequired gives -2 for its own errors too).
    /// </summary>
    public enum StatusCode {
        FatalError = -2,
    }
}
