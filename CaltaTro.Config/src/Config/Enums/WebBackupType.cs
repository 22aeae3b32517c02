/*
 * Lists the web backup types; None is fixed at 0, so each later member takes the next integer, up
 * to 11.
 */
namespace Config.Enums
{
    public enum WebBackupType
    {
        None = 0,
        HandheldPatient,
        TabletClinician,
        TabletPatient,
        TabletCaregiver,
        ByPatient,
        WebService,
        Database,
        SecureCloudStudy,
        SecureCloudStudyAndSite,
        Enabled_Downloaded_Then_Disabled,
        Enabled_DownloadedEachLogin_Then_Disabled
    }
}
