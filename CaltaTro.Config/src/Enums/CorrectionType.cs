/*
 * Defines seven correction kinds as Guid-keyed enumeration values. Each has a Name that also
 * serves as its translation key and a separate description translation key. Only ChangeSubjectInfo
 * passes true for DisplayAsTextColumn; the other six take the default of false.
 */
using System;

namespace CaltaTro.Config.Enums
{
    public class CorrectionType : Enumeration<Guid>
    {
        /// <summary>
        /// displayAsTextColumn is optional and defaults to false, so callers that leave it out get
        /// the non-column behavior.
        /// </summary>
        public CorrectionType(Guid id, string name, string descriptionTranslationKey, bool displayAsTextColumn = false)
            : base(id, name)
        {
            DescriptionTranslationKey = descriptionTranslationKey;
            DisplayAsTextColumn = displayAsTextColumn;
        }

        /// <summary>
        /// Returns Name, so changing a value's name string also changes the translation key it
        /// resolves to.
        /// </summary>
        public string TranslationKey => Name;

        /// <summary>
        /// Every value here passes Name followed by "Description", but the key is given explicitly
        /// and not derived, so a new value must supply its own.
        /// </summary>
        public string DescriptionTranslationKey { get; private set; }

        public bool DisplayAsTextColumn { get; private set; }

        public static readonly CorrectionType ChangeQuestionnaireInfo
            = new CorrectionType(new Guid("3F1E468C-032B-4C2B-9AA9-1D9CB1A885BF"), "ChangeQuestionnaireInfo", "ChangeQuestionnaireInfoDescription");
        public static readonly CorrectionType ChangeQuestionnaireResponses
            = new CorrectionType(new Guid("C8A0C278-0685-4E63-9F09-388D832C3D60"), "ChangeQuestionnaireResponses", "ChangeQuestionnaireResponsesDescription");
        public static readonly CorrectionType ChangePatientVisit
            = new CorrectionType(new Guid("80FDA13C-EE28-4F48-B666-3F2998707C84"), "ChangePatientVisit", "ChangePatientVisitDescription");
        public static readonly CorrectionType MergeSubjects
            = new CorrectionType(new Guid("1635ECB6-0C44-4E4C-B120-4DD2743A0860"), "MergeSubjects", "MergeSubjectsDescription");
        /// <summary>
        /// The only value that passes true for the trailing displayAsTextColumn argument.
        /// </summary>
        public static readonly CorrectionType ChangeSubjectInfo
            = new CorrectionType(new Guid("B7F6C079-AB83-426B-92ED-6BD14B13DED0"), "ChangeSubjectInfo", "ChangeSubjectInfoDescription", true);
        public static readonly CorrectionType RemoveSubject
            = new CorrectionType(new Guid("3E0F6504-CFDE-4681-84DD-A39CFABC0039"), "RemoveSubject", "RemoveSubjectDescription");
        public static readonly CorrectionType PaperDiaryEntry
            = new CorrectionType(new Guid("750C9466-DB94-41DF-907D-C97F321373C5"), "PaperDiaryEntry", "PaperDiaryEntryDescription");
    }
}
