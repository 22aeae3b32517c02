/*
 * Visit status codes numbered explicitly from 1 to 9, so no member has the enum default value 0.
 */
namespace CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations
{
    public enum PatientVisitStatusTypeEnum
    {
        NotStarted = 1,
        InProgress = 2,
        Partial = 3,
        Complete = 4,
        Missed = 5,
        Approved = 6,
        Denied = 7,
        NotAvailable = 8,
        Projected = 9
    }
}
