namespace CaltaTro.Config.Enums
{
    /// <summary>
    /// Visit states with fixed ids 1 to 10. Name is a display label with spaces, so it differs from
    /// the field name.
    /// </summary>
    public class PatientVisitStatusType : Enumeration<int>
    {
        public PatientVisitStatusType(int id, string name) : base(id, name)
        {
        }

        /// <summary>
        /// Lookups match on the numeric id, not on the label.
        /// </summary>
        public static readonly PatientVisitStatusType NotStarted = new PatientVisitStatusType(1, "Not Started");
        public static readonly PatientVisitStatusType InProgress = new PatientVisitStatusType(2, "In Progress");
        public static readonly PatientVisitStatusType Partial = new PatientVisitStatusType(3, "Partial");
        public static readonly PatientVisitStatusType Complete = new PatientVisitStatusType(4, "Complete");
        public static readonly PatientVisitStatusType Missed = new PatientVisitStatusType(5, "Missed");
        public static readonly PatientVisitStatusType Approved = new PatientVisitStatusType(6, "Approved");
        public static readonly PatientVisitStatusType Denied = new PatientVisitStatusType(7, "Denied");
        public static readonly PatientVisitStatusType NotAvailable = new PatientVisitStatusType(8, "Not Available");
        /// <summary>
        /// Ids follow declaration order here, not the order a visit
        /// moves through.
        /// </summary>
        public static readonly PatientVisitStatusType Projected = new PatientVisitStatusType(9, "Projected");
        public static readonly PatientVisitStatusType Retracted = new PatientVisitStatusType(10, "Retracted");
    }

}
