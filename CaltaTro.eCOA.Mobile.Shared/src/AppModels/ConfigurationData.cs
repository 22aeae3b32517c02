/*
 * Groups configuration records into one object: a list for each kind of record plus a version
 * record, with no methods, checks or enforced links between the lists. Readers and writers share
 * only this shape, so keeping the lists consistent with one another is up to the code that fills
 * them.
 */
using CaltaTro.eCOA.Mobile.Shared.Models;
using System.Collections.Generic;

namespace CaltaTro.eCOA.Mobile.Shared.AppModels
{
    /// <summary>
    /// Every list starts empty, so a freshly created instance can be enumerated without null
    /// checks. The setters are public, so a list may still be replaced by null.
    /// </summary>
    public class ConfigurationData
    {
        /// <summary>
        /// Each initializer runs once per instance, so two ConfigurationData objects never share a
        /// default list; adding an alarm to one leaves the other's Alarms empty.
        /// </summary>
        public List<MobileAlarm> Alarms { get; set; } = new List<MobileAlarm>();
        /// <summary>
        /// The qualified name resolves through the enclosing namespaces to the Models namespace, so
        /// a BusinessRule type declared in AppModels, which would take precedence over the using
        /// directive, could not be picked up here instead.
        /// </summary>
        public List<Models.BusinessRule> BusinessRules { get; set; } = new List<Models.BusinessRule>();
        public List<CareGiverType> CareGiverTypes { get; set; } = new List<CareGiverType>();
        public List<Country> Countries { get; set; } = new List<Country>();
        public List<Language> Languages { get; set; } = new List<Language>();
        public List<DiaryPage> Pages { get; set; } = new List<DiaryPage>();
        public List<PageNavigation> PageNavigations { get; set; } = new List<PageNavigation>();
        public List<PageValidation> PageValidations { get; set; } = new List<PageValidation>();
        public List<PatientAttributeConfigurationDetail> PatientAttributeConfigurationDetails { get; set; } = new List<PatientAttributeConfigurationDetail>();
        public List<Questionnaire> Questionnaires { get; set; } = new List<Questionnaire>();
        public List<Question> Questions { get; set; } = new List<Question>();
        public List<StudyCustom> StudyCustoms { get; set; } = new List<StudyCustom>();
        public List<StudyFile> StudyFiles { get; set; } = new List<StudyFile>();
        public List<StudyRole> StudyRoles { get; set; } = new List<StudyRole>();
        public List<ASPNET_GLOBALIZATION_RESOURCES> Translations { get; set; } = new List<ASPNET_GLOBALIZATION_RESOURCES>();
        public List<Visit> Visits { get; set; } = new List<Visit>();
        public List<Choice> Choices { get; set; } = new List<Choice>();
        public List<MobileAlarmMobileAlarmConfigurationType> MobileAlarmMobileAlarmConfigurationTypes { get; set; } = new List<MobileAlarmMobileAlarmConfigurationType>();
        public List<PatientAttributeConfigurationDetailChoice> PatientAttributeConfigurationDetailChoices { get; set; } = new List<PatientAttributeConfigurationDetailChoice>();
        public List<PatientAttributeConfigurationMapper> PatientAttributeConfigurationMappers { get; set; } = new List<PatientAttributeConfigurationMapper>();
        public List<StudyFileChoice> StudyFileChoices { get; set; } = new List<StudyFileChoice>();
        public List<StudyFileQuestion> StudyFileQuestions { get; set; } = new List<StudyFileQuestion>();
        /// <summary>
        /// Assigning a new list through a setter, for example in an object initializer, replaces
        /// the empty default rather than adding to it, so any reference still held to the old list
        /// no longer sees later changes.
        /// </summary>
        public List<VisitQuestionnaire> VisitQuestionnaires { get; set; } = new List<VisitQuestionnaire>();

        /// <summary>
        /// VersionInfo has no initial value and stays null until assigned, unlike the lists above.
        /// </summary>
        public VersionInformation VersionInfo { get; set; }
    }
}
