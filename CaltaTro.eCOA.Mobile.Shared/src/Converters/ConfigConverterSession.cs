/*
 * Collects the child and link records that the config model converter pulls out of nested JSON
 * arrays while it reads one configuration payload. Every list starts empty, and at the end of the
 * read the lists are handed to the resulting ConfigurationData.
 */
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Converters
{
    public class ConfigConverterSession
    {
        public List<Choice> Choices { get; set; } = new List<Choice>();
        /// <summary>
        /// One entry per alarm and configuration type id pair, filled from each alarm's type id
        /// array.
        /// </summary>
        public List<MobileAlarmMobileAlarmConfigurationType> MobileAlarmMobileAlarmConfigurationTypes { get; set; } = new List<MobileAlarmMobileAlarmConfigurationType>();
        public List<PatientAttributeConfigurationDetailChoice> PatientAttributeConfigurationDetailChoices { get; set; } = new List<PatientAttributeConfigurationDetailChoice>();
        public List<PatientAttributeConfigurationMapper> PatientAttributeConfigurationMappers { get; set; } = new List<PatientAttributeConfigurationMapper>();
        public List<StudyFileChoice> StudyFileChoices { get; set; } = new List<StudyFileChoice>();
        public List<StudyFileQuestion> StudyFileQuestions { get; set; } = new List<StudyFileQuestion>();
        /// <summary>
        /// Links each visit to its questionnaires, with the visit id taken from the parent visit
        /// and not from the JSON.
        /// </summary>
        public List<VisitQuestionnaire> VisitQuestionnaires { get; set; } = new List<VisitQuestionnaire>();
    }
}
