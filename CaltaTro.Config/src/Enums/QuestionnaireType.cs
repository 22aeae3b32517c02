/*
 * Defines questionnaire audiences as int-keyed values, each carrying a one-letter code. Ids skip
 * 5, running 1 to 4 and then 6 to 12. The codes are not always initials; for example,
 * ObserverHandheld uses "Z".
 */
namespace CaltaTro.Config.Enums
{
    public class QuestionnaireType : Enumeration<int>
    {
        public QuestionnaireType(int id, string name, string code) : base(id, name)
        {
            Code = code;
        }

        /// <summary>
        /// A single uppercase letter that is different for each of the eleven values, so it
        /// identifies a value as uniquely as Id does.
        /// </summary>
        public string Code { get; private set; }

        public static readonly QuestionnaireType Clinician = new QuestionnaireType(1, "Clinician", "C");
        public static readonly QuestionnaireType Patient = new QuestionnaireType(2, "Patient", "P");
        public static readonly QuestionnaireType Observer = new QuestionnaireType(3, "Observer", "O");
        public static readonly QuestionnaireType PatientHandheld = new QuestionnaireType(4, "Patient Handheld", "H");
        /// <summary>
        /// Id 5 is never assigned; the ids jump from 4 to 6 here.
        /// </summary>
        public static readonly QuestionnaireType PatientHandheldTraining = new QuestionnaireType(6, "Patient Handheld Training", "T");
        public static readonly QuestionnaireType ObserverHandheld = new QuestionnaireType(7, "Observer Handheld", "Z");
        /// <summary>
        /// A value of its own, not a combination of the Patient and Observer values.
        /// </summary>
        public static readonly QuestionnaireType PatientAndObserverHandheld = new QuestionnaireType(8, "Patient and Observer Handheld", "Y");
        public static readonly QuestionnaireType ObserverHandheldTraining = new QuestionnaireType(9, "Observer Handheld Training", "X");
        public static readonly QuestionnaireType Adaptest = new QuestionnaireType(10, "Adaptest", "A");
        public static readonly QuestionnaireType ObserverTabletTraining = new QuestionnaireType(11, "Observer Tablet Training", "D");
        public static readonly QuestionnaireType PatientTabletTraining = new QuestionnaireType(12, "Patient Tablet Training", "E");
    }
}
