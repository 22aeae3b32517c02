/*
 * Declares the questionnaire and diary operations the app calls through one abstraction. These
 * cover listing questionnaires for a visit, patient, rater or handheld, reading pages, questions,
 * choices, navigations and validations, and building question summaries. Diary entries can be
 * fetched, saved and marked as reviewed. Implementations supply all the behaviour, since the
 * interface holds only signatures.
 */
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IQuestionService
    {
        void DeleteAllStudyFiles();

        bool DiaryHasBeenTakenToday(Guid questionnaireId, Guid patientId);

        List<Questionnaire> GetAllQuestionnaires();

        /// <summary>
        /// A caller that passes only the first four arguments gets a null type id and has the
        /// visibility rule applied, because of the defaults.
        /// </summary>
        List<Questionnaire> GetAllQuestionnairesForVisit(Guid visitId,
                                                            Patient currentPatient,
                                                            bool subjectCaregiver,
                                                            bool hasCaregivers,
                                                            int? questionnaireTypeId = null,
                                                            bool applyVisiblityBusinessRule = true);

        List<Questionnaire> GetAllQuestionnairesForVisitDisplay(Guid visitId, Patient currentPatient, List<StudyUserRole> studyUserRoles, bool hasCaregivers, bool applyVisiblityBusinessRule = true);

        List<Questionnaire> GetAllRaterQuestionnaires(Guid visitId, Patient currentPatient, List<StudyUserRole> studyUserRoles, int? patientVisitStatusTypeId);

        List<Questionnaire> GetAllSubjectFacingQuestionnaires(Guid visitId, Patient currentPatient, int? patientVisitStatusTypeId, bool hasCaregivers, bool applyVisibilityRules = true);

        string GetAnswerOrChoiceText(List<Answer> answers);

        List<Answer> GetAnswersForDiaryEntry(DiaryEntry diaryEntry, List<Guid> questionIds);

        int GetCompletedVisitQuestionnairesByType(Guid patientId, Guid visitId, int questionnaireTypeId);

        Questionnaire GetCurrentQuestionnaire(Guid questionnaireId, DateTimeOffset? diaryDate);

        DiaryEntry GetDiaryEntry(Device device, StudyUser user, Patient patient, Visit visit, Questionnaire questionnaire);

        DiaryPage GetDiaryPage(Guid id);

        /// <summary>
        /// The result is a nullable Guid, so callers must handle a null value. The skip id is
        /// optional and defaults to null.
        /// </summary>
        Guid? GetNextDaisyChainQuestionnaire(Patient patient, int questionnaireTypeId, Guid? skipQuestionnaireId = null);

        /// <summary>
        /// Although named in the singular, questionnaireTypeId takes a list of ints and defaults to
        /// null when omitted.
        /// </summary>
        Guid? GetNextQuestionnaireForVisit(Patient patient, Guid visitId, List<int> questionnaireTypeId = null, Guid? skipQuestionnaireId = null);

        List<PageNavigation> GetPageNavigations(Guid pageId);

        List<Choice> GetQuestionChoices(Guid questionId);

        Questionnaire GetQuestionnaireById(Guid Id);

        List<Questionnaire> GetQuestionnairesForHandheld(bool diaryTakerIsCaregiver, Patient currentPatient, PatientVisit currentPatientVisit, bool visitSubjectFormsEnabled);

        List<QuestionInputFieldTypeResult> GetQuestionInputFieldTypeResults(Guid questionId);

        List<Question> GetQuestions(Guid eDiaryQuestionnaireId, Guid diaryEntryId);

        List<Question> GetQuestionsByPage(Guid pageId);

        List<Choice> GetQuestionStudyFileChoices(Question question, Guid languageId);

        string GetQuestionStudyFileName(Question question, Guid languageId);

        List<PageValidation> GetPageValidations(Guid pageId, PopupMessageType messageType);

        List<Question> GetSummaryQuestions(Guid questionnaireId);

        int GetTotalVisitQuestionnairesByType(Guid visitId, int questionnaireTypeId);

        /// <summary>
        /// The return is a nullable Guid, while the matching type-id lookup below returns a plain
        /// int.
        /// </summary>
        Guid? GetTrainingQuestionnaireId(bool isCareGiver, bool isSiteBased);

        int GetTrainingQuestionnaireTypeId(bool IsCareGiver, bool IsSiteBased);

        bool HasCompletedQuestionnairesForVisit(Patient patient, Guid visitId, int questionnaireTypeId);

        /// <summary>
        /// tempScore is passed by ref, so the caller must pass a variable, and any change the
        /// method makes is seen by that variable.
        /// </summary>
        List<QuestionSummaryVm> LoadQuestionSummaries(ref decimal tempScore, List<Question> questions, bool showPageNameInQuestions, bool displaySummaryScore);

        /// <summary>
        /// The review variant also takes tempScore by ref. It works from a questionnaire, patient
        /// and patient visit instead of a ready question list.
        /// </summary>
        List<QuestionSummaryVm> LoadQuestionSummariesForReview(ref decimal tempScore, Questionnaire CurrentQuestionnaire, Patient CurrentPatient, bool showPageNameInQuestions, PatientVisit patientVisit);

        void MarkQuestionnaireAsReviewed(DiaryEntry currentDiaryEntry, StudyUser currentUser);

        bool QuestionnaireRequiresReview(Guid questionnaireId, Guid visitId);

        bool QuestionnaireIsAvailable(Questionnaire questionnaire, bool siteBased);

        void SaveDiaryEntry(DiaryEntry diaryEntry);

        /// <summary>
        /// This overload adds an isNewDiary flag that the one-argument form above does not take.
        /// </summary>
        void SaveDiaryEntry(DiaryEntry diaryEntry, bool isNewDiary);

        bool VisitCanActivateSubject(PatientVisit currentPatientVisit);
    }
}
