namespace CaltaTro.Mason.SDK.Constants
{
    /// <summary>
    /// Visit states by the ids of CaltaTro.Config.Enums.PatientVisitStatusType; a verified visit is
    /// an approved one.
    /// </summary>
    public enum PatientVisitStatusType
    {
        Completed = 4,
        Missed = 5,
        Verified = 6
    }
}
