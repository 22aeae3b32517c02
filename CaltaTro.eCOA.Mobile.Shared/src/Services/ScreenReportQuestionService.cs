using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLiteNetExtensions.Extensions;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// This is an abstraction for use by the screen report app. It modifies fetched resources to enable them
    /// to work with the screen report app.
    /// </summary>
    public class ScreenReportQuestionService : QuestionService, IQuestionService
    {
        private ILanguageService _languageService;
        private IPatientService _patientService;

        public ScreenReportQuestionService(SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService, 
            IPatientService patientService, IUploadQueueService uploadQueueService, IRuleService businessRuleService) : base(sqliteConnection, languageService, patientService, uploadQueueService, businessRuleService)
        {
            _languageService = languageService;
            _patientService = patientService;
        }

        /// <summary>
        /// Replaces the base rule filtering: nothing is removed, every questionnaire is marked
        /// takeable.
        /// </summary>
        protected override IEnumerable<Questionnaire> FilterQuestionnairesByBusinessRules(Patient currentPatient, IEnumerable<Questionnaire> questionnaires)
        {
            foreach (Questionnaire questionnaire in questionnaires)
            {
                // All questionnaires are available or marked as to be completed
                questionnaire.AvailableToTake = true;
                // Allow re-taking of editable questionnaires
                questionnaire.HasBeenTaken = !questionnaire.AllowEdit && DiaryHasBeenTakenToday(questionnaire.Id, currentPatient.Id); 

                // Display name and compliance are set for every questionnaire, taken or not.
                questionnaire.TranslatedDisplayName = _languageService.GetGlobalizationResource(questionnaire.TranslationKey);
                // Compliance is only checked for editable questionnaires; others are always false.
                questionnaire.PatientIsCompliant = questionnaire.AllowEdit && _patientService.DiaryEntriesAreCompliant(currentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id);
            }

            return questionnaires;
        }

        /// <summary>
        /// Builds the combined visit entry under the fixed "Visit Questionnaires" key, always
        /// takeable, status from the visit and type.
        /// </summary>
        protected override AggregateQuestionnaire ConstructAggregatePatientQuestionnaire(Patient currentPatient, PatientVisit currentPatientVisit, Guid nextQuestionnaireId, int questionnaireTypeId)
        {
            return new AggregateQuestionnaire {
                Id = nextQuestionnaireId,
                TranslatedDisplayName = _languageService.GetGlobalizationResource("Visit Questionnaires"),
                AvailableToTake = true,
                Status = CalculateAggregatePatientQuestionnaireStatus(currentPatient, currentPatientVisit.VisitId, questionnaireTypeId)
            };
        }

        /// <summary>
        /// Lists a visit's questionnaires in sequence, limited by who is filling them in and an
        /// optional type.
        /// </summary>
        public override List<Questionnaire> GetAllQuestionnairesForVisit(Guid visitId, Patient currentPatient, bool subjectCaregiver, bool hasCaregivers, int? questionnaireTypeId = null, bool applyVisiblityBusinessRule = true)
        {
            // Patient and Observer questionnaires need activation; Clinician ones do not.
            var questionnaireTypesForActivation = new List<int>
            {
                QuestionnaireType.Patient.Id,
                QuestionnaireType.Observer.Id,
            };

            var questionnaireTypesToInclude = new List<int>();

            //If the patient is the subject and caregiver, we want all available questionnaires for Subject, Caregiver and Carer
            //If patient is not the subject and caregiver, we only want available questionnaires for the Carer.
            if (subjectCaregiver)
            {
                questionnaireTypesToInclude.Add(QuestionnaireType.Patient.Id);
                // only subjectCaregivers with caregivers get to see Observer questionnaires
                if (hasCaregivers)
                {
                    questionnaireTypesToInclude.Add(QuestionnaireType.Observer.Id);
                }
            }
            else
            {
                // A non-caregiver login sees only Clinician questionnaires, plus reviewable type 2
                // ones below.
                questionnaireTypesToInclude.Add(QuestionnaireType.Clinician.Id);
            }

            // Lazy query over this patient's entries, re-run by each Any below.
            var diaryEntries = db.Table<DiaryEntry>().Where(d => currentPatient.Id == d.PatientId);

            // Children are loaded so Questionnaire is filled; each copy is bound to this one visit
            // row.
            var visitQuestionnaires = db.GetAllWithChildren<VisitQuestionnaire>(vq => vq.VisitId == visitId).OrderBy(vq => vq.Sequence).Select(vq =>
            {
                var questionnaire = new Questionnaire
                {
                    Id = vq.Questionnaire.Id,
                    TranslationKey = vq.Questionnaire.TranslationKey,
                    DiaryEntries = vq.Questionnaire.DiaryEntries,
                    TranslatedDisplayName = _languageService.GetGlobalizationResource(vq.Questionnaire.TranslationKey),
                    QuestionnaireTypeId = vq.Questionnaire.QuestionnaireTypeId,
                    Questions = vq.Questionnaire.Questions,
                    URL = vq.Questionnaire.URL,
                    HasBeenReviewed = diaryEntries.Any(d => d.VisitId == vq.VisitId && d.QuestionnaireId == vq.QuestionnaireId && d.ReviewedByUserid != null), // Has at least one diary been reviewed?
                    AllowedReviewerRoleIds = new List<Guid>(),
                    HasBeenTaken = diaryEntries.Any(d => d.VisitId == vq.VisitId && d.QuestionnaireId == vq.QuestionnaireId), // Has at least one diary entry been entered?
                    // all ScreenReport questionnaires are available, including site questionnaires
                    AvailableToTake = true,
                    RequiresActivation = questionnaireTypesForActivation.Contains(vq.Questionnaire.QuestionnaireTypeId),
                    RequiresReview = vq.RequiresReview,
                    Visits = vq.Questionnaire.Visits,
                    VisibleBusinessRuleId = vq.Questionnaire.VisibleBusinessRuleId,
                    VisibleBusinessRule = vq.Questionnaire.VisibleBusinessRule,
                    EnableBusinessRuleId = vq.Questionnaire.EnableBusinessRuleId,
                    EnableBusinessRule = vq.Questionnaire.EnableBusinessRule,
                    DisplaySummaryScore = vq.Questionnaire.DisplaySummaryScore,
                    VisitQuestionnaires = new List<VisitQuestionnaire> { vq }
                };
                // Points the visit link back at the copy, so the copy's own VisitQuestionnaires
                // list refers to itself.
                vq.Questionnaire = questionnaire;
                return questionnaire;
            }).ToList().Where(q =>
                {
                    // If we provide a questionnaire type ID, only select questionnaires that match this ID
                    if (questionnaireTypeId != null && q.QuestionnaireTypeId != questionnaireTypeId)
                    {
                        // A given type id overrides the role rules below.
                        return false;
                    }

                    // Type 2 questionnaires needing review also reach non-caregiver logins.
                    return questionnaireTypesToInclude.Contains(q.QuestionnaireTypeId) ||
                        (!subjectCaregiver && q.QuestionnaireTypeId == 2 && q.RequiresReview);

                }).ToList();

            return visitQuestionnaires;
        }
    }
}
