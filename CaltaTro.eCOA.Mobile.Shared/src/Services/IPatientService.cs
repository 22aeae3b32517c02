/*
 * Patient data operations. It creates and updates patients with their attributes. It reads
 * patients, diary entries, answers, attributes, statuses and security questions. It manages the
 * PIN, security answer and login attempts of any diary taker, and checks diary compliance and the
 * next diary date.
 */
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IPatientService
    {
        void UpdatePatient(Patient patient, List<PatientAttribute> patientAttributes = null);

        void CreatePatient(Patient patient, List<PatientAttribute> patientAttributes);

        /// <summary>
        /// siteId is nullable.
        /// </summary>
        List<Patient> GetAllActivePatients(Guid? siteId);

        List<Answer> GetDiaryEntryAnswersForSummary(DiaryEntry diaryEntry);

        List<DiaryEntry> GetEditableQuestionnaireDiaryEntries(Guid patientId, Questionnaire questionnaire);

        List<Question> GetCompletedDiaryQuestions(Guid questionnaireId, List<DiaryEntry> diaryEntries);

        DiaryEntry GetHydratedEditableDiaryEntry(Guid diaryEntryId);

        int GetMinPatientNumber();

        List<DiaryEntry> GetQuestionnaireDiaryEntries(Guid patientId, Guid questionnaireId);

        List<DiaryEntry> GetPatientDiaryEntries(Guid patientId);

        List<PatientAttribute> GetPatientAttributes(Guid patientId);

        Patient GetPatientById(Guid patientId);

        int GetPatientStatusTypeId(Guid patientId);

        List<PatientStatusTypeListItem> GetPatientStatusTypes();

        SecurityQuestion GetSecurityQuestion(Guid id);

        List<SecurityQuestion> GetSecurityQuestions();

        List<PatientAttributeConfigurationDetail> GetPatientAttributeConfigurationDetails(Guid siteId);

        List<PatientAttributeConfigurationDetailChoice> GetPatientAttributeConfigurationDetailChoices(Guid patientAttributeConfigurationDetailId);

        bool PatientExists(string patientNumber);

        /// <summary>
        /// PIN, security question and login-attempt updates take and return an IDiaryTaker rather
        /// than a Patient, so they apply to any diary taker.
        /// </summary>
        IDiaryTaker UpdatePin(IDiaryTaker diaryTaker, string pin);

        IDiaryTaker UpdateSecurityQuestion(IDiaryTaker diaryTaker, Guid securityQuestionId, string securityAnswer);

        bool ValidSecurityAnswer(string answer);

        /// <summary>
        /// success says whether the login attempt passed. The diary taker carries
        /// AccessFailedCount, LockoutEnabled and LockoutEndDateUtc for tracking attempts.
        /// </summary>
        IDiaryTaker UpdateLoginAttempts(IDiaryTaker diaryTaker, bool success);

        string GetDefaultPINEncrypted(string patientId);

        /// <summary>
        /// Compliance and the next diary date both take the patient, the PreviousDaysEntry count
        /// and a questionnaire id, so a caller can use the same inputs for both.
        /// </summary>
        bool DiaryEntriesAreCompliant(Patient Patient, int PreviousDaysEntry, Guid QuestionnaireId);

        DateTimeOffset NextDiaryDate(Patient Patient, int PreviousDaysEntry, Guid QuestionnaireId);

        string GetPatientStatusDescription(int patientStatusTypeId);

        bool PatientStatusIsValid(int patientStatusTypeId);

        bool PatientHasCaregivers(Guid patientId);

        bool PatientAttributePassesBusinessRule(PatientAttributeConfigurationDetail attribute, Guid? patientId, Guid? siteId);

        /// <summary>
        /// The patient id is nullable and is passed together with a site-based flag.
        /// </summary>
        Patient GetPatient(Guid? patiendId, bool isSiteBased);
    }
}
