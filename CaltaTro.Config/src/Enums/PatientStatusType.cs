/*
 * Defines eleven patient statuses as int-keyed values, each with an active flag, a display
 * description and a removed flag. Ids run from 1 to 10, plus 99 for Removed, which is the only
 * value with IsRemoved true. Four statuses are active (Screened, Enrolled, ProvidedWrittenConsent
 * and Retest); all the others, Removed included, are inactive.
 */
namespace CaltaTro.Config.Enums
{
    public class PatientStatusType : Enumeration<int>
    {
        /// <summary>
        /// The arguments come in the order id, name, isActive, description, isRemoved, so the two
        /// flags are separated by the description string.
        /// </summary>
        public PatientStatusType(int id, string name, bool isActive, string patientStatusDescription, bool isRemoved)
            : base(id, name)
        {
            IsActive = isActive;
            PatientStatusDescription = patientStatusDescription;
            IsRemoved = isRemoved;
        }

        public bool IsActive { get; private set; }

        /// <summary>
        /// A spaced label such as "Screen Failed", while Name stays in compact form,
        /// "ScreenFailed".
        /// </summary>
        public string PatientStatusDescription { get; private set; }

        public bool IsRemoved { get; private set; }

        public static readonly PatientStatusType Screened = new PatientStatusType(1, "Screened", true, "Screened", false);
        public static readonly PatientStatusType ScreenFailed = new PatientStatusType(2, "ScreenFailed",false, "Screen Failed", false);
        public static readonly PatientStatusType	Enrolled = new PatientStatusType(3, "Enrolled", true, "Enrolled", false);
        public static readonly PatientStatusType	EarlyWithdrawal = new PatientStatusType(4, "EarlyWithdrawal",false, "Early Withdrawal", false);
        public static readonly PatientStatusType	TreatmentCompleted = new PatientStatusType(5, "TreatmentCompleted", false, "Treatment Completed", false);
        public static readonly PatientStatusType	ProvidedWrittenConsent = new PatientStatusType(6, "ProvidedWrittenConsent", true, "Provided Written Consent", false);
        public static readonly PatientStatusType Retest = new PatientStatusType(7, "Retest", true, "Retest", false);
        public static readonly PatientStatusType Completed = new PatientStatusType(8, "Completed", false, "Completed", false);
        public static readonly PatientStatusType Discontinued = new PatientStatusType(9, "Discontinued", false, "Discontinued", false);
        public static readonly PatientStatusType RandomizationIneligibility = new PatientStatusType(10, "RandomizationIneligibility", false, "Randomization Ineligibility", false);
        /// <summary>
        /// Id 99 stands apart from 1 to 10, so CompareTo puts Removed after every other status.
        /// </summary>
        public static readonly PatientStatusType Removed = new PatientStatusType(99, "Removed", false, "Removed", true);
    }
}
