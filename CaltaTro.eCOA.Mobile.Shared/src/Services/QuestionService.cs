/*
 * Reads and updates the local SQLite store for questionnaires, their questions, answers, choices
 * and study files, and the diary entries a patient fills in. Screens get lists of questionnaires
 * through GetQuestionnairesForHandheld (handheld use) or GetAllQuestionnairesForVisitDisplay
 * (visit use). Each list is narrowed by visibility rules, marked with availability, taken and
 * review flags, and then given a translated status label by SetQuestionnaireStatusText. Business
 * rules go through the injected rule service, and all user-facing text comes from the language
 * service. Saving a diary entry archives answers that are no longer present and orders the live
 * ones. It also queues camera images for upload before the entry is written in a transaction.
 */
using Config.Enums;
using GalaSoft.MvvmLight.Ioc;
using Newtonsoft.Json;
using SQLite.Net;
using SQLiteNetExtensions.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class QuestionService : BaseService, IQuestionService
    {
        /// <summary>
        /// Partial, completed and missed visit statuses close a visit: PatientVisitIsEditable and
        /// VisitCanActivateSubject both treat any of these three as not open.
        /// </summary>
        private const int PartialPatientVisitStatusTypeId = 3;
        private const int CompletedPatientVisitStatusTypeId = 4;
        private const int MissedPatientVisitStatusTypeId = 5;
        private const int PatientQuestionnaireTypeId = 2;
        /// <summary>
        /// Put in a visit's cell of a review summary row when the question has no answer for that
        /// visit. Rows where every cell holds this value are removed.
        /// </summary>
        private const string QuestionNotAskedText = "-";

        /// <summary>
        /// All four collaborators come from the constructor, and the class never replaces them. The
        /// rule service decides visibility and enablement, and the language service turns
        /// translation keys into display text.
        /// </summary>
        private readonly IRuleService _businessRuleService;
        private readonly ILanguageService _languageService;
        private readonly IPatientService _patientService;
        private readonly IUploadQueueService _uploadQueueService;

        public QuestionService(SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService, IPatientService patientService, IUploadQueueService uploadQueueService, IRuleService businessRuleService) : base(sqliteConnection)
        {
            _businessRuleService = businessRuleService;
            _languageService = languageService;
            _patientService = patientService;
            _uploadQueueService = uploadQueueService;
        }

        /// <summary>
        /// The two flags pick one of four training types: site-based with caregiver gives
        /// ObserverTablet, site-based without caregiver gives PatientTablet, and the two handheld
        /// cases follow the same pattern.
        /// </summary>
        public int GetTrainingQuestionnaireTypeId(bool IsCareGiver, bool IsSiteBased)
        {
            var questionnaireTypeId = 0;

            if (IsSiteBased)
            {
                questionnaireTypeId = IsCareGiver ? QuestionnaireType.ObserverTabletTraining.Id : QuestionnaireType.PatientTabletTraining.Id;
            }
            else
            {
                questionnaireTypeId = IsCareGiver ? QuestionnaireType.ObserverHandheldTraining.Id : QuestionnaireType.PatientHandheldTraining.Id;
            }

            return questionnaireTypeId;
        }

        /// <summary>
        /// Only the first review is recorded. Once ReviewedByUserid is set, later calls leave the
        /// date and reviewer unchanged and write nothing.
        /// </summary>
        public void MarkQuestionnaireAsReviewed(DiaryEntry currentDiaryEntry, StudyUser currentUser)
        {
            if (!currentDiaryEntry.ReviewedByUserid.HasValue)
            {
                currentDiaryEntry.ReviewedDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);
                currentDiaryEntry.ReviewedByUserid = currentUser.Id;
                // IsDirty marks the entry for sync, and UpdateWithAudit persists the change
                // through the shared connection.
                currentDiaryEntry.IsDirty = true;
                db.UpdateWithAudit(currentDiaryEntry);
            }
        }

        /// <summary>
        /// Builds the handheld list and then sets a status label on each entry. No visit status is
        /// passed, so the Missed label never appears on this path.
        /// </summary>
        public List<Questionnaire> GetQuestionnairesForHandheld(bool diaryTakerIsCaregiver, Patient currentPatient, PatientVisit currentPatientVisit, bool visitSubjectFormsEnabled)
        {
            var questionnaires = GetQuestionnaires(diaryTakerIsCaregiver, currentPatient, currentPatientVisit, visitSubjectFormsEnabled);

            foreach (var questionnaire in questionnaires)
            {
                SetQuestionnaireStatusText(questionnaire);
            }

            return questionnaires;
        }

        /// <summary>
        /// Collects combined, Adaptest and either observer or patient handheld questionnaires,
        /// ordered by Sequence, then applies the visibility and availability rules. When visit
        /// forms are enabled, a single aggregate entry for the current visit goes at the end of the
        /// list.
        /// </summary>
        private List<Questionnaire> GetQuestionnaires(bool diaryTakerIsCaregiver, Patient currentPatient, PatientVisit currentPatientVisit, bool visitSubjectFormsEnabled)
        {
            var questionnaireTypeIds = new List<int>
            {
                QuestionnaireType.PatientAndObserverHandheld.Id,
                QuestionnaireType.Adaptest.Id,
                diaryTakerIsCaregiver ? QuestionnaireType.ObserverHandheld.Id : QuestionnaireType.PatientHandheld.Id
            };
            // Contains over a local list is sent to SQLite as an IN filter, so only rows of the
            // three chosen types are loaded.
            var questionnaires = db.Table<Questionnaire>().Where(q => questionnaireTypeIds.Contains(q.QuestionnaireTypeId)).OrderBy(q => q.Sequence).ToList();

            questionnaires = FilterQuestionnairesByBusinessRules(currentPatient, questionnaires).ToList();

            if (visitSubjectFormsEnabled)
            {
                var aggregatePatientQuestionnaire = GetAggregatePatientVisitQuestionnaire(currentPatient, currentPatientVisit, diaryTakerIsCaregiver);
                if (aggregatePatientQuestionnaire != null)
                {
                    questionnaires.Add(aggregatePatientQuestionnaire);
                }
            }

            return questionnaires;
        }

        /// <summary>
        /// Aggregate entries keep the status they were built with. Every other entry gets a
        /// translation key chosen here, which the language service then resolves.
        /// </summary>
        private void SetQuestionnaireStatusText(Questionnaire questionnaire, int? patientVisitStatusTypeId = null)
        {
            if (questionnaire is AggregateQuestionnaire)
            {
                var aggregateQuestionnaire = (AggregateQuestionnaire)questionnaire;
                questionnaire.StatusText = aggregateQuestionnaire.Status;
            }
            else
            {
                // On a site-based device, a questionnaire that has been taken, or that needs
                // review and has been reviewed, stops being offered before its label is chosen.
                if (AppHelper.SiteBased)
                {
                    if (questionnaire.HasBeenTaken || (questionnaire.RequiresReview && questionnaire.HasBeenReviewed))
                    {
                        questionnaire.AvailableToTake = false;
                    }
                }

                string statusKey;
                if (AppHelper.SiteBased)
                {
                    // Checks run in order and the first match wins. For example, an untaken
                    // questionnaire on a missed visit shows Missed even if it also requires
                    // activation. One that is neither taken, activatable, reviewable nor available
                    // falls through to Complete.
                    if (questionnaire.HasBeenTaken)
                        statusKey = "Complete";
                    else if (patientVisitStatusTypeId != null && patientVisitStatusTypeId.Value == MissedPatientVisitStatusTypeId)
                        statusKey = "Missed";
                    else if (questionnaire.RequiresActivation)
                        statusKey = "NotStarted";
                    else if (questionnaire.RequiresReview)
                        statusKey = "Review";
                    else if (questionnaire.AvailableToTake)
                        statusKey = "Start";
                    else
                        statusKey = "Complete";
                }
                else
                {
                    // Handheld labels depend on availability. An editable questionnaire whose
                    // patient is compliant always reads Complete, even when it can still be
                    // opened.
                    statusKey = questionnaire.AvailableToTake ? "Start" : "Complete";

                    if (questionnaire.AllowEdit && questionnaire.PatientIsCompliant)
                    {
                        statusKey = "Complete";
                    }
                }

                questionnaire.StatusText = _languageService.GetGlobalizationResource(statusKey);
            }
        }


        /// <summary>
        /// Two passes over the input. The first keeps only questionnaires whose visibility rule
        /// passes or that have no rule. The second fills in availability, taken state, translated
        /// name and compliance on the kept objects. It is virtual so a subclass can change the
        /// filtering.
        /// </summary>
        protected virtual IEnumerable<Questionnaire> FilterQuestionnairesByBusinessRules(Patient currentPatient, IEnumerable<Questionnaire> questionnaires)
        {
            var questionnairesWithAvailability = new List<Questionnaire>();

            foreach (var q in questionnaires)
            {
                var questionnaireVisibility = true;

                if (q.VisibleBusinessRuleId != null)
                {
                    // The rule is run for the current patient and site. The TrueFalse indicator is
                    // passed through to the rule service, which interprets it.
                    questionnaireVisibility = _businessRuleService.ExecuteBusinessRule(q.VisibleBusinessRuleId.Value, currentPatient.Id, currentPatient.SiteId, q.VisibleBusinessRuleTrueFalseIndicator).ExecutionResult;
                }

                if (questionnaireVisibility)
                {
                    questionnairesWithAvailability.Add(q);
                }
            }

            foreach (var questionnaire in questionnairesWithAvailability)
            {
                // An editable questionnaire with a look-back window (PreviousDaysEntry above zero)
                // counts as open if past entries are compliant or the next diary date is not
                // today. Example: window 3, entries not compliant, next diary date yesterday gives
                // true.
                var previousEntryMeetsQueryCriteria = questionnaire.AllowEdit && questionnaire.PreviousDaysEntry > 0 && (_patientService.DiaryEntriesAreCompliant(currentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id) || _patientService.NextDiaryDate(currentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id).Date != DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date);
                // Available when there is no enable rule, when the look-back test above passes, or
                // when the enable rule passes. The rule is only run if the first two are false.
                questionnaire.AvailableToTake = questionnaire.EnableBusinessRuleId == null || previousEntryMeetsQueryCriteria || _businessRuleService.ExecuteBusinessRule(questionnaire.EnableBusinessRuleId.Value, currentPatient.Id, currentPatient.SiteId, questionnaire.EnableBusinessRuleTrueFalseIndicator).ExecutionResult;
                // Only non-editable questionnaires can count as taken, and only when an entry
                // exists for today's local date.
                questionnaire.HasBeenTaken = !questionnaire.AllowEdit && DiaryHasBeenTakenToday(questionnaire.Id, currentPatient.Id);
                questionnaire.TranslatedDisplayName = _languageService.GetGlobalizationResource(questionnaire.TranslationKey);
                questionnaire.PatientIsCompliant = questionnaire.AllowEdit && _patientService.DiaryEntriesAreCompliant(currentPatient, questionnaire.PreviousDaysEntry, questionnaire.Id);
            }

            return questionnairesWithAvailability;
        }

        /// <summary>
        /// Returns null when there is no current visit or when every questionnaire of the taker's
        /// type for that visit already has an entry. Otherwise it returns a synthetic entry whose
        /// Id is the next questionnaire to take.
        /// </summary>
        private Questionnaire GetAggregatePatientVisitQuestionnaire(Patient currentPatient, PatientVisit currentPatientVisit, bool diaryTakerIsCaregiver)
        {
            Questionnaire foundQuestionnaire = null;
            if (currentPatientVisit != null)
            {
                var questionnaireTypeId = diaryTakerIsCaregiver ? QuestionnaireType.Observer.Id : QuestionnaireType.Patient.Id;
                // The single-item type list limits the search to patient or observer
                // questionnaires, matching who is taking the diary.
                var nextQuestionnaireId = GetNextQuestionnaireForVisit(currentPatient, currentPatientVisit.VisitId, new List<int>() { questionnaireTypeId });

                if (nextQuestionnaireId != null)
                {
                    foundQuestionnaire = ConstructAggregatePatientQuestionnaire(currentPatient, currentPatientVisit, nextQuestionnaireId.Value, questionnaireTypeId);
                }
            }

            return foundQuestionnaire;
        }

        /// <summary>
        /// Start when the patient has no entry for this questionnaire dated today in local time,
        /// otherwise InProgress.
        /// </summary>
        private String CalculatePatientQuestionnaireGroupStatus(Patient currentPatient, Guid questionnaireId)
        {
            String status;

            if (!db.Table<DiaryEntry>().Any(de => de.PatientId == currentPatient.Id && de.QuestionnaireId == questionnaireId && de.DiaryDate.Date == DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date))
            {
                status = _languageService.GetGlobalizationResource("Start");
            }
            else
            {
                status = _languageService.GetGlobalizationResource("InProgress");
            }

            return status;
        }

        /// <summary>
        /// Builds an aggregate entry that is always available and carries the translated Visit
        /// Questionnaires name. Its Status is read later by SetQuestionnaireStatusText instead of
        /// being recomputed. Virtual so subclasses can shape the aggregate differently.
        /// </summary>
        protected virtual AggregateQuestionnaire ConstructAggregatePatientQuestionnaire(Patient currentPatient, PatientVisit currentPatientVisit, Guid nextQuestionnaireId, int questionnaireTypeId)
        {
            return new AggregateQuestionnaire()
            {
                Id = nextQuestionnaireId,
                TranslatedDisplayName = _languageService.GetGlobalizationResource("Visit Questionnaires"),
                AvailableToTake = true,
                Status = CalculateAggregatePatientQuestionnaireStatus(currentPatient, currentPatientVisit.VisitId, questionnaireTypeId)
            };
        }

        /// <summary>
        /// Any diary entry of the given type for this patient and visit makes the status
        /// InProgress. With none, it is Start.
        /// </summary>
        protected String CalculateAggregatePatientQuestionnaireStatus(Patient currentPatient, Guid visitId, int questionnaireTypeId)
        {
            String status;
            var hasCompletedQuestionnaires = HasCompletedQuestionnairesForVisit(currentPatient, visitId, questionnaireTypeId);

            if (hasCompletedQuestionnaires)
            {
                status = _languageService.GetGlobalizationResource("InProgress");
            }
            else
            {
                status = _languageService.GetGlobalizationResource("Start");
            }

            return status;
        }

        public Guid? GetLastCompletedVisitId(Patient currentPatient)
        {
            Guid? lastCompletedVisit = null;

            // Only scheduled visits in completed status count. The row with the highest VisitOrder
            // is taken as the last one.
            var patientVisits = db.Query<PatientVisit>(string.Concat(
                "select pv.* from patientvisit pv join Visit v on pv.VisitId = v.id ",
                " where patientid = ? and PatientVisitStatusTypeId = ? and v.IsScheduled = 1 order by v.VisitOrder desc"),
                currentPatient.Id, CompletedPatientVisitStatusTypeId);

            if (patientVisits.Any())
            {
                // Rows come back ordered by VisitOrder descending, so the first row is the
                // highest-ordered completed scheduled visit. With no rows, the result stays null.
                lastCompletedVisit = patientVisits.First().VisitId;
            }

            return lastCompletedVisit;
        }

        /// <summary>
        /// Maps the two flags to a training type and returns the Id of the first questionnaire of
        /// that type, or null if the store has none.
        /// </summary>
        public Guid? GetTrainingQuestionnaireId(bool isCareGiver, bool isSiteBased)
        {
            Guid? questionnaireId = null;

            var trainingQuestionnaireId = GetTrainingQuestionnaireTypeId(isCareGiver, isSiteBased);

            var sds = db.Table<Questionnaire>().Where(q => q.QuestionnaireTypeId == trainingQuestionnaireId)
                .FirstOrDefault();

            if (sds != null)
            {
                questionnaireId = sds.Id;
            }

            return questionnaireId;
        }

        public List<Question> GetSummaryQuestions(Guid questionnaireId)
        {
            // Loads questions that have a non-empty summary key, with their child relations. The
            // second argument turns off recursive loading.
            var diaryPages = db.GetAllWithChildren<Question>(q => q.QuestionnaireId == questionnaireId && q.SummaryDisplayTextKey != "", false).ToList() as List<Question>;
            return diaryPages;
        }

        /// <summary>
        /// Builds one comma-separated string from the answers in list order. Free text that parses
        /// as a date is reformatted by the language service. Choice answers are shown as their
        /// translated option text. An empty list gives an empty string.
        /// </summary>
        public string GetAnswerOrChoiceText(List<Answer> answers)
        {
            var stringAnswer = "";
            foreach (var answer in answers)
            {
                if (answer.ChoiceId == null)
                {
                    string answerText = answer.FreeTextAnswer;
                    DateTime parsedDate;
                    if (DateTime.TryParse(answerText, out parsedDate))
                    {
                        answerText = _languageService.GetTranslatedDateString(parsedDate, false, true);
                    }
                    stringAnswer = stringAnswer == "" ? answerText : $"{stringAnswer}, {answerText}";
                }
                else
                {
                    // Each choice answer costs one lookup. The choice must exist, because its
                    // OptionTranslationKey is read without a null check.
                    var choice = db.GetWithChildren<Choice>(answer.ChoiceId, false);
                    var choiceString = _languageService.GetGlobalizationResource(choice.OptionTranslationKey);
                    stringAnswer = stringAnswer == "" ? choiceString : $"{stringAnswer}, {choiceString}";
                }
            }

            return stringAnswer;
        }

        /// <summary>
        /// Returns null when no questionnaire has the Id. Otherwise the caller's diary date is
        /// stored on the object so GetDiaryEntry can use it later, and the display name is
        /// translated only when a key is set.
        /// </summary>
        public Questionnaire GetCurrentQuestionnaire(Guid questionnaireId, DateTimeOffset? diaryDate)
        {
            var questionnaire = db.GetWithChildren<Questionnaire>(questionnaireId);
            if (questionnaire != null)
            {
                questionnaire.DefaultDiaryDate = diaryDate;
                questionnaire.TranslatedDisplayName = questionnaire.TranslationKey != null ?
                  _languageService.GetGlobalizationResource(questionnaire.TranslationKey) : null;
            }
            return questionnaire;
        }

        /// <summary>
        /// Loads every entry for this questionnaire and patient into memory, newest first, and
        /// stops at the first one dated today in local time. The newest-first order affects only
        /// how soon the loop stops, not the result.
        /// </summary>
        public bool DiaryHasBeenTakenToday(Guid questionnaireId, Guid patientId)
        {

            DiaryEntry de = null;

            var diaryEntries = db.Table<DiaryEntry>().Where(e => e.QuestionnaireId == questionnaireId && e.PatientId == patientId).ToList().OrderByDescending(e => e.DiaryDate);

            if (diaryEntries.Any())
            {
                foreach (var d in diaryEntries)
                {
                    if (d.DiaryDate.Date == DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date)
                    {
                        de = d;
                        break;
                    }
                }
            }

            return de != null;
        }

        /// <summary>
        /// Builds an unsaved diary entry with a new Id. Nothing is written here; SaveDiaryEntry
        /// persists it. Patient and questionnaire are required, while user and visit may be null.
        /// </summary>
        public DiaryEntry GetDiaryEntry(Device device, StudyUser user, Patient patient, Visit visit, Questionnaire questionnaire)
        {
            var diaryEntry = new DiaryEntry() { Id = Guid.NewGuid() };

            diaryEntry.UserId = user?.Id;
            // A default diary date set by GetCurrentQuestionnaire takes priority, reduced to its
            // date part. Otherwise today's local date is used.
            diaryEntry.DiaryDate = questionnaire.DefaultDiaryDate?.Date ?? DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date;
            diaryEntry.StartedTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
            // When a web backup type is active, no device is linked and the data source is
            // WebDiary. Otherwise the app data source is used and the device is linked.
            diaryEntry.Device = AppHelper.WebBackupType != default(WebBackupType) ? null : device;
            diaryEntry.PatientId = patient.Id;
            diaryEntry.Patient = patient;
            diaryEntry.Visit = visit;
            diaryEntry.VisitId = visit?.Id;
            diaryEntry.Questionnaire = questionnaire;
            diaryEntry.QuestionnaireId = questionnaire.Id;
            diaryEntry.DiaryStatusId = DiaryStatus.Source.Id;
            diaryEntry.DataSourceId = AppHelper.WebBackupType != default(WebBackupType) ? DataSource.WebDiary.Id : DataSource.eCOAApp.Id;
            diaryEntry.IsDirty = true;
            // SyncVersion 0 together with IsDirty marks the entry as new and not yet synced.
            diaryEntry.SyncVersion = 0;
            diaryEntry.ConfigurationId = AppHelper.ConfigurationId;

            return diaryEntry;
        }

        public List<Question> GetQuestionsByPage(Guid pageId)
        {
            // Only active questions on the page are returned, in Sequence order.
            var questions = db.Table<Question>().Where(q => q.DiaryPageId == pageId && q.IsActive == true).OrderBy(q => q.Sequence).ToList() as List<Question>;
            return questions;
        }

        public DiaryPage GetDiaryPage(Guid id)
        {
            var diaryPage = db.Get<DiaryPage>(id);
            return diaryPage;
        }

        /// <summary>
        /// Loads all questions of the questionnaire, then loads the answers for this diary entry in
        /// one query, and attaches to each question only the answers that match its Id. Questions
        /// with no answer get an empty list.
        /// </summary>
        public List<Question> GetQuestions(Guid eDiaryQuestionnaireId, Guid diaryEntryId)
        {
            var diaryQuestions = db.GetAllWithChildren<Question>(e => e.QuestionnaireId == eDiaryQuestionnaireId, false) as List<Question>;
            var questionIdList = diaryQuestions.Select(q => q.Id).ToList();
            var answers = db.GetAllWithChildren<Answer>(a => questionIdList.Contains(a.QuestionId) && a.DiaryEntryId == diaryEntryId, false) as List<Answer>;
            foreach (var diaryQuestion in diaryQuestions)
            {
                diaryQuestion.Answers = answers.Where(a => a.QuestionId == diaryQuestion.Id).ToList();
            }
            return diaryQuestions;
        }

        /// <summary>
        /// True only when the visit is not in one of the three closed statuses. The visit must not
        /// be null.
        /// </summary>
        public bool VisitCanActivateSubject(PatientVisit currentPatientVisit)
        {
            var invalidPatientVisitStatusTypeIds = new List<int>() {
                MissedPatientVisitStatusTypeId,
                CompletedPatientVisitStatusTypeId,
                PartialPatientVisitStatusTypeId
            };

            return !invalidPatientVisitStatusTypeIds.Contains(currentPatientVisit.PatientVisitStatusTypeId);
        }

        /// <summary>
        /// Stamps the completion time and writes the entry with its children, passing true as the
        /// second argument. No answers are archived or reordered on this path.
        /// </summary>
        public void SaveDiaryEntry(DiaryEntry diaryEntry)
        {
            diaryEntry.CompletedTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
            db.InsertOrReplaceWithChildrenWithAudit(diaryEntry, true);
        }

        /// <summary>
        /// For an existing entry, answers stored in the database but missing from the incoming list
        /// are marked archived and dirty. They are appended so the write below saves their archived
        /// state with the rest of the entry.
        /// </summary>
        public void SaveDiaryEntry(DiaryEntry diaryEntry, bool isNewDiary)
        {
            if (isNewDiary)
            {
                diaryEntry.SyncVersion = 0;
            }
            else
            {
                var currentAnswerIds = diaryEntry.Answers.Select(a => a.Id).ToList();
                var answersMissingFromRequest = db.Table<Answer>().Where(a => a.DiaryEntryId == diaryEntry.Id && !currentAnswerIds.Contains(a.Id)).ToList();
                answersMissingFromRequest.ForEach(a => { a.IsArchived = true; a.IsDirty = true; });
                diaryEntry.Answers.AddRange(answersMissingFromRequest);
            }

            diaryEntry.IsDirty = true;
            diaryEntry.CompletedTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
            // The entry is reset to source status and dirty on every save, so it syncs again.
            diaryEntry.DiaryStatusId = DiaryStatus.Source.Id;

            // UpdateAnswers runs before the transaction begins. Answer ordering and upload queue
            // entries are therefore set up before the entry and its answers are written.
            UpdateAnswers(diaryEntry);

            // The entry and all its children are written inside one transaction and committed
            // together.
            db.BeginTransaction();

            db.InsertOrReplaceWithChildrenWithAudit(diaryEntry);

            db.Commit();
        }

        /// <summary>
        /// Builds the rater view of a visit. Nothing is activated here. Questionnaires needing
        /// review become clinician review items labelled Review, taken once reviewed and available
        /// only to users whose roles are allowed. Closed visits and failing enable rules then
        /// switch availability off.
        /// </summary>
        public List<Questionnaire> GetAllRaterQuestionnaires(Guid visitId, Patient currentPatient, List<StudyUserRole> studyUserRoles, int? patientVisitStatusTypeId)
        {
            var qtDictionary = new Dictionary<int, QuestionnaireType>();

            var patientVisitIsEditable = PatientVisitIsEditable(patientVisitStatusTypeId);

            var allVisitQuestionnaires = GetAllQuestionnairesForVisit(visitId, currentPatient, false, false);

            foreach (var q in allVisitQuestionnaires)
            {
                // Rater screens never show activation, so this flag is cleared before the status
                // label is chosen.
                q.RequiresActivation = false;

                if (q.RequiresReview)
                {
                    if (!qtDictionary.Any())
                    {
                        qtDictionary = GetQuestionnaireTypeDictionary();
                    }

                    q.HasBeenTaken = q.HasBeenReviewed;
                    q.QuestionnaireTypeId = QuestionnaireType.Clinician.Id;
                    q.TranslatedDisplayName = _languageService.GetGlobalizationResource("Review") + " " + q.TranslatedDisplayName;
                    // A null role list is treated as empty, so no reviewer role matches and the
                    // review item is unavailable. AllowedReviewerRoleIds is created empty in
                    // GetAllQuestionnairesForVisit.
                    q.AvailableToTake = q.AllowedReviewerRoleIds.Intersect(studyUserRoles?.Select(sur => sur.StudyRoleId) ?? Enumerable.Empty<Guid>()).Any();
                }

                if (!patientVisitIsEditable)
                {
                    q.AvailableToTake = false;
                }

                if (q.AvailableToTake)
                {
                    if (q.EnableBusinessRuleId != null)
                    {
                        // An editable questionnaire skips the enable rule; for any other, the rule
                        // decides.
                        q.AvailableToTake = q.AllowEdit || _businessRuleService.ExecuteBusinessRule(q.EnableBusinessRuleId.Value, currentPatient.Id, currentPatient.SiteId, q.EnableBusinessRuleTrueFalseIndicator).ExecutionResult;
                    }
                }

                SetQuestionnaireStatusText(q);
            }

            return allVisitQuestionnaires;
        }

        /// <summary>
        /// Builds the subject and caregiver view of a visit. Review is switched off for every item.
        /// The visit status is passed on to the status text, so an untaken questionnaire on a
        /// missed visit reads Missed.
        /// </summary>
        public List<Questionnaire> GetAllSubjectFacingQuestionnaires(Guid visitId, Patient currentPatient, int? patientVisitStatusTypeId, bool hasCaregivers, bool applyVisibilityRules = true)
        {
            var allVisitQuestionnaires = GetAllQuestionnairesForVisit(visitId, currentPatient, true, hasCaregivers, null, applyVisibilityRules);

            var patientVisitIsEditable = PatientVisitIsEditable(patientVisitStatusTypeId);

            foreach (var q in allVisitQuestionnaires)
            {
                q.RequiresReview = false;

                if (!patientVisitIsEditable)
                {
                    q.AvailableToTake = false;
                }

                if (q.AvailableToTake)
                {
                    if (q.EnableBusinessRuleId != null)
                    {
                        q.AvailableToTake = q.AllowEdit || _businessRuleService.ExecuteBusinessRule(q.EnableBusinessRuleId.Value, currentPatient.Id, currentPatient.SiteId, q.EnableBusinessRuleTrueFalseIndicator).ExecutionResult;
                    }
                }

                SetQuestionnaireStatusText(q, patientVisitStatusTypeId);
            }
            return allVisitQuestionnaires;
        }

        private bool PatientVisitIsEditable(int? patientVisitStatusTypeId)
        {
            var invalidPatientVisitStatusTypeIds = new List<int>() {
                MissedPatientVisitStatusTypeId,
                CompletedPatientVisitStatusTypeId,
                PartialPatientVisitStatusTypeId
            };

            // A null status means no visit status is known and counts as editable. Only the three
            // closed statuses make a visit not editable.
            return patientVisitStatusTypeId == null || !invalidPatientVisitStatusTypeIds.Contains(patientVisitStatusTypeId.Value);
        }

        /// <summary>
        /// Rater items come first, followed by subject-facing ones. Both are built with a null
        /// visit status, so every item stays editable as far as the visit is concerned.
        /// </summary>
        public List<Questionnaire> GetAllQuestionnairesForVisitDisplay(Guid visitId, Patient currentPatient, List<StudyUserRole> studyUserRoles, bool hasCaregivers, bool applyVisibilityBusinessRules = true)
        {
            var qs = new List<Questionnaire>();
            qs.AddRange(GetAllRaterQuestionnaires(visitId, currentPatient, studyUserRoles, null));
            qs.AddRange(GetAllSubjectFacingQuestionnaires(visitId, currentPatient, null, hasCaregivers, applyVisibilityBusinessRules));

            return qs;
        }

        /// <summary>
        /// Maps each VisitQuestionnaire of the visit to a new Questionnaire, with flags worked out
        /// from this patient's diary entries. It then filters by type and by visibility rule.
        /// Patient and observer types require activation.
        /// </summary>
        public virtual List<Questionnaire> GetAllQuestionnairesForVisit(Guid visitId, Patient currentPatient, bool subjectCaregiver, bool hasCaregivers, int? questionnaireTypeId = null, bool applyVisiblityBusinessRule = true)
        {
            var questionnaireTypesForActivation = new List<int>
            {
                QuestionnaireType.Patient.Id,
                QuestionnaireType.Observer.Id
            };

            var questionnaireTypesToInclude = new List<int>();
            // Subject mode includes patient types, plus observer types only when the patient has
            // caregivers. Rater mode includes clinician types.
            if (subjectCaregiver)
            {
                questionnaireTypesToInclude.Add(QuestionnaireType.Patient.Id);

                if (hasCaregivers)
                {
                    questionnaireTypesToInclude.Add(QuestionnaireType.Observer.Id);
                }
            }
            else
            {
                questionnaireTypesToInclude.Add(QuestionnaireType.Clinician.Id);
            }

            //Load questionnaires for visit
            var visitQuestionnaires = db.GetAllWithChildren<VisitQuestionnaire>(vq => vq.VisitId == visitId, false);
            // This query is not run here. Each HasBeenReviewed and HasBeenTaken test below sends
            // its own query on this patient's entries, filtered by visit and questionnaire.
            var diaryEntries = db.Table<DiaryEntry>().Where(d => currentPatient.Id == d.PatientId);

            // The selector replaces each VisitQuestionnaire's Questionnaire with a fresh copy and
            // returns that copy. Properties not listed keep the values a new Questionnaire starts
            // with.
            return visitQuestionnaires.OrderBy(vq => vq.Sequence).Select(vq => vq.Questionnaire = new Questionnaire()
            {
                Id = vq.Questionnaire.Id,
                TranslationKey = vq.Questionnaire.TranslationKey,
                DiaryEntries = vq.Questionnaire.DiaryEntries,
                TranslatedDisplayName = _languageService.GetGlobalizationResource(vq.Questionnaire.TranslationKey),
                QuestionnaireTypeId = vq.Questionnaire.QuestionnaireTypeId,
                Questions = vq.Questionnaire.Questions,
                URL = vq.Questionnaire.URL,
                HasBeenReviewed = diaryEntries.Any(d => d.VisitId == vq.VisitId && d.QuestionnaireId == vq.QuestionnaireId && d.ReviewedByUserid != null),
                AllowedReviewerRoleIds = new List<Guid>(),
                HasBeenTaken = diaryEntries.Any(d => d.VisitId == vq.VisitId && d.QuestionnaireId == vq.QuestionnaireId),
                AvailableToTake = true,
                RequiresActivation = questionnaireTypesForActivation.Contains(vq.Questionnaire.QuestionnaireTypeId),
                RequiresReview = vq.RequiresReview,
                VisitQuestionnaires = new List<VisitQuestionnaire>() { vq },
                Visits = vq.Questionnaire.Visits,
                VisibleBusinessRuleId = vq.Questionnaire.VisibleBusinessRuleId,
                VisibleBusinessRule = vq.Questionnaire.VisibleBusinessRule,
                VisibleBusinessRuleTrueFalseIndicator = vq.Questionnaire.VisibleBusinessRuleTrueFalseIndicator,
                EnableBusinessRuleId = vq.Questionnaire.EnableBusinessRuleId,
                EnableBusinessRule = vq.Questionnaire.EnableBusinessRule,
                EnableBusinessRuleTrueFalseIndicator = vq.Questionnaire.EnableBusinessRuleTrueFalseIndicator,
                DisplaySummaryScore = vq.Questionnaire.DisplaySummaryScore
            }).ToList().Where(q =>
            {
                // Drops items of another type when a type filter is given. In rater mode it also
                // keeps patient-type questionnaires that need review, even though they are outside
                // the included types, so clinicians can review them.
                if ((questionnaireTypeId != null && q.QuestionnaireTypeId != questionnaireTypeId) ||
                    (!questionnaireTypesToInclude.Contains(q.QuestionnaireTypeId) &&
                     !(!subjectCaregiver && q.QuestionnaireTypeId == PatientQuestionnaireTypeId && q.RequiresReview)))
                    return false;

                // A null or empty Guid means no visibility rule and the item is kept. With
                // applyVisiblityBusinessRule false, the rule is not run and the item is kept.
                if (q.VisibleBusinessRuleId != null && q.VisibleBusinessRuleId != Guid.Empty)
                {
                    return !applyVisiblityBusinessRule ||
                           _businessRuleService.ExecuteBusinessRule(q.VisibleBusinessRuleId.Value, currentPatient.Id,
                              currentPatient.SiteId, q.VisibleBusinessRuleTrueFalseIndicator).ExecutionResult;
                }

                return true;
            }).ToList() as List<Questionnaire>;
        }

        /// <summary>
        /// Returns the input-field results for a question. When there are any, each one gets its
        /// matching Choice and InputFieldTypeResult, or null where no match exists.
        /// </summary>
        public List<QuestionInputFieldTypeResult> GetQuestionInputFieldTypeResults(Guid questionId)
        {
            var questionInputFieldTypeResults = db.Table<QuestionInputFieldTypeResult>().Where(ift => ift.QuestionId == questionId).ToList();
            if (questionInputFieldTypeResults.Any())
            {
                var choiceIds = questionInputFieldTypeResults.Select(r => r.ChoiceId);
                var choices = db.Table<Choice>().Where(c => choiceIds.Contains(c.Id));

                var inputFieldTypeResultIds = questionInputFieldTypeResults.Select(r => r.InputFieldTypeResultId);
                var inputFieldTypeResults = db.Table<InputFieldTypeResult>().Where(ift => inputFieldTypeResultIds.Contains(ift.Id));

                foreach (var result in questionInputFieldTypeResults)
                {
                    result.Choice = choices.FirstOrDefault(c => c.Id == result.ChoiceId);
                    result.InputFieldTypeResult = inputFieldTypeResults.FirstOrDefault(ift => ift.Id == result.InputFieldTypeResultId);
                }
            }

            return questionInputFieldTypeResults;
        }

        /// <summary>
        /// Finds the first questionnaire of the visit, in VisitQuestionnaire sequence, that has no
        /// diary entry for this patient and visit and whose enable and visibility rules pass.
        /// Handheld and training types are always excluded. It returns null when no questionnaire
        /// qualifies.
        /// </summary>
        public Guid? GetNextQuestionnaireForVisit(Patient patient, Guid visitId, List<int> questionnaireTypeIds = null, Guid? skipQuestionnaireId = null)
        {
            Guid? nextQuestionnaireId = null;
            List<int> subjectSideQuestionnairesTypes = new List<int>() { QuestionnaireType.PatientHandheld.Id, QuestionnaireType.ObserverHandheld.Id, QuestionnaireType.PatientAndObserverHandheld.Id, QuestionnaireType.PatientHandheldTraining.Id, QuestionnaireType.ObserverHandheldTraining.Id,
                                                                         QuestionnaireType.PatientTabletTraining.Id, QuestionnaireType.ObserverTabletTraining.Id};
            // Both type lists are joined as comma-separated integers and placed directly into the
            // IN clauses. Only the skip Id, the patient, the visit and the null test are bound as
            // parameters.
            string subjectSideQuestionnairesString = string.Join(",", subjectSideQuestionnairesTypes);
            string questionnairesString = null;
            if (questionnaireTypeIds != null && questionnaireTypeIds.Any())
            {
                questionnairesString = string.Join(",", questionnaireTypeIds);
            }

            // The LEFT JOIN with de.QuestionnaireId IS NULL keeps only questionnaires that have no
            // diary entry for this patient and visit. The optional skip Id excludes one
            // questionnaire, such as the one just finished.
            var query = "SELECT q.* " +
              "From Questionnaire q " +
              "JOIN VisitQuestionnaire vq ON vq.QuestionnaireId = q.Id AND vq.VisitId = ? AND (? IS NULL OR vq.QuestionnaireId != ?) " +
              "LEFT JOIN DiaryEntry de ON de.QuestionnaireId = q.Id AND de.PatientId = ? AND de.VisitId = ? " +
              "WHERE (? IS NULL OR q.QuestionnaireTypeId IN (" + questionnairesString + ")) " +
              "AND q.QuestionnaireTypeId NOT IN (" + subjectSideQuestionnairesString + ") " +
              "AND de.QuestionnaireId IS NULL " +
              "ORDER BY vq.Sequence";

            // The last parameter only feeds the IS NULL test. It is null when no type list was
            // given, which switches the type filter off, and any non-null value switches it on.
            var questionnaires = db.Query<Questionnaire>(query, visitId, skipQuestionnaireId, skipQuestionnaireId, patient.Id, visitId, string.IsNullOrWhiteSpace(questionnairesString) ? null : $"'{questionnairesString}'");

            foreach (Questionnaire q in questionnaires)
            {
                if (CheckQuestionnaireIsEnabledAndVisible(q, patient.Id, patient.SiteId))
                {
                    nextQuestionnaireId = q.Id;
                    break;
                }
            }

            return nextQuestionnaireId;
        }

        /// <summary>
        /// Determines whether the visibility and enabled business rules are met for the given questionnaire
        /// </summary>
        /// <param name="questionnaire">The Questionnaire</param>
        /// <param name="patientId">Id of the Patient</param>
        /// <param name="siteId">Id of the Site</param>
        /// <returns>True when both business rules are met</returns>
        private bool CheckQuestionnaireIsEnabledAndVisible(Questionnaire questionnaire, Guid patientId, Guid? siteId)
        {
            var isEnabled = questionnaire.EnableBusinessRuleId == null || _businessRuleService.ExecuteBusinessRule(questionnaire.EnableBusinessRuleId.Value, patientId, siteId, questionnaire.EnableBusinessRuleTrueFalseIndicator).ExecutionResult;
            var isVisible = (questionnaire.VisibleBusinessRuleId == null || _businessRuleService.ExecuteBusinessRule(questionnaire.VisibleBusinessRuleId.Value, patientId, siteId, questionnaire.VisibleBusinessRuleTrueFalseIndicator).ExecutionResult) && isEnabled;

            return isVisible;
        }

        /// <summary>
        /// True when at least one diary entry of this questionnaire type exists for the patient and
        /// visit. All matching rows are loaded and counted in memory.
        /// </summary>
        public bool HasCompletedQuestionnairesForVisit(Patient patient, Guid visitId, int questionnaireTypeId)
        {
            var entries = db.Query<DiaryEntry>
                ("SELECT * FROM DiaryEntry de JOIN Questionnaire q ON q.Id = de.QuestionnaireId AND q.QuestionnaireTypeId = ? WHERE de.PatientId = ? AND de.VisitId = ?",
                questionnaireTypeId, patient.Id, visitId).Count;

            return entries > 0;
        }

        /// <summary>
        /// Only questionnaires of the given type that have an enable rule can follow in the chain.
        /// The first one in Sequence order, apart from the skipped Id, whose rules both pass is
        /// returned, or null if none do.
        /// </summary>
        public Guid? GetNextDaisyChainQuestionnaire(Patient patient, int questionnaireTypeId, Guid? skipQuestionnaireId = null)
        {
            Guid? nextQuestionnaireId = null;

            var questionnaires = db.Table<Questionnaire>()
                .Where(q =>
                    q.QuestionnaireTypeId == questionnaireTypeId &&
                    q.EnableBusinessRuleId != null &&
                    (skipQuestionnaireId == null || q.Id != skipQuestionnaireId.Value)
                )
                .OrderBy(q => q.Sequence);

            foreach (Questionnaire q in questionnaires)
            {
                if (CheckQuestionnaireIsEnabledAndVisible(q, patient.Id, patient.SiteId))
                {
                    nextQuestionnaireId = q.Id;
                    break;
                }
            }

            return nextQuestionnaireId;
        }

        /// <summary>
        /// Numbers the non-archived answers 1, 2, 3 in list order. An answer that already has an
        /// AnswerOrder keeps it, but still uses up a number. The entry's Questionnaire.Questions
        /// must be loaded to find camera questions.
        /// </summary>
        private void UpdateAnswers(DiaryEntry diaryEntry)
        {
            var sequence = 1;
            foreach (var answer in diaryEntry.Answers.Where(a => !a.IsArchived))
            {

                answer.AnswerOrder = answer.AnswerOrder ?? sequence;

                if (diaryEntry.Questionnaire.Questions
                        .FirstOrDefault(q => q.Id == answer.QuestionId)?.InputFieldTypeId ==
                    InputFieldType.Camera.Id)
                {
                    // A camera answer holds the image file name. It is combined with the platform
                    // images folder and queued for upload against this diary entry.
                    var imageFile = System.IO.Path.Combine(PlatformUtility.Platform.ImagesFolderPath(), answer.FreeTextAnswer);

                    _uploadQueueService.CreateUploadQueueEntry(imageFile, diaryEntry.Id);
                }

                sequence++;
            }
        }

        /// <summary>
        /// Counts the visit's questionnaires of one type. Every VisitQuestionnaire needs its
        /// Questionnaire loaded for the type check.
        /// </summary>
        public int GetTotalVisitQuestionnairesByType(Guid visitId, int questionnaireTypeId)
        {
            var allVisitQuestionnaires = db.GetAllWithChildren<VisitQuestionnaire>(vq => vq.VisitId == visitId,
                false);

            return allVisitQuestionnaires.Count(vq => vq.Questionnaire.QuestionnaireTypeId == questionnaireTypeId);
        }

        /// <summary>
        /// Returns the number of this patient's entries of that type for the visit, plus one.
        /// Example: two existing entries gives 3.
        /// </summary>
        public int GetCompletedVisitQuestionnairesByType(Guid patientId, Guid visitId, int questionnaireTypeId)
        {
            var count = db.ExecuteScalar<int>
                ("SELECT COUNT(de.Id) FROM DiaryEntry de " +
                 "INNER JOIN Questionnaire q ON de.QuestionnaireId = q.Id " +
                 "WHERE de.PatientId = ? AND de.VisitId = ? AND q.QuestionnaireTypeId = ?", patientId, visitId, questionnaireTypeId) + 1;

            return count;
        }

        /// <summary>
        /// Expects exactly one VisitQuestionnaire row for this questionnaire and visit, because the
        /// result is read without a null check.
        /// </summary>
        public bool QuestionnaireRequiresReview(Guid questionnaireId, Guid visitId)
        {
            return db.Table<VisitQuestionnaire>().SingleOrDefault(vq => vq.QuestionnaireId == questionnaireId && vq.VisitId == visitId).RequiresReview;
        }
        /// <summary>
        /// Builds one row per answered question, ordered by page number and then by Sequence, with
        /// row ids counting from 1. With displaySummaryScore set, each row's score is added into
        /// tempScore, which is passed by reference so the caller gets the running total.
        /// </summary>
        public List<QuestionSummaryVm> LoadQuestionSummaries(ref decimal tempScore, List<Question> questions, bool showPageNameInQuestions, bool displaySummaryScore)
        {
            var result = new List<QuestionSummaryVm>();
            var count = 1;

            foreach (var q in questions.Where(e => e.Answers.Count > 0).OrderBy(q => q.DiaryPage.Number).ThenBy(q => q.Sequence))
            {
                CreateQuestionAnswer(ref tempScore, showPageNameInQuestions, displaySummaryScore, result, ref count, q, null);
            }
            return result;
        }

        /// <summary>
        /// Builds review rows from this patient's entries for one questionnaire and visit. Each
        /// question gets one row, with one cell per visit, filled entry by entry in VisitOrder.
        /// Gaps are then filled with the not-asked marker, and rows with no real answer in any cell
        /// are removed.
        /// </summary>
        public List<QuestionSummaryVm> LoadQuestionSummariesForReview(ref decimal tempScore, Questionnaire CurrentQuestionnaire, Patient CurrentPatient, bool showPageNameInQuestions, PatientVisit currentPatientVisit)
        {
            var result = new List<QuestionSummaryVm>();
            var count = 1;
            var questionnaireDiaries = db.GetAllWithChildren<DiaryEntry>(de =>
                de.PatientId == CurrentPatient.Id &&
                de.QuestionnaireId == CurrentQuestionnaire.Id &&
                de.VisitId == currentPatientVisit.VisitId);

            var visits = questionnaireDiaries.Select(de => de.Visit).ToList();

            foreach (var questionnaireDiary in questionnaireDiaries.OrderBy(de => de.Visit.VisitOrder))
            {
                // GetQuestionsAndAnswers replaces the Answers on the questionnaire's shared
                // Question objects. Each entry's answers must therefore be used by
                // CreateQuestionAnswer before the next entry is loaded.
                foreach (var q in GetQuestionsAndAnswers(CurrentQuestionnaire, questionnaireDiary)
                    .OrderBy(q => q.DiaryPage.Number).ThenBy(q => q.Sequence))
                {
                    CreateQuestionAnswer(ref tempScore, showPageNameInQuestions, CurrentQuestionnaire.DisplaySummaryScore, result, ref count, q, questionnaireDiary.Visit);
                }
            }

            // clean up collapsed rows that do not have matching visits, visits that don't apply to a given question
            CleanUpSummaries(result, visits);

            // Example: a row whose only cells are "-" for two visits is dropped, while a row with
            // "3" and "-" is kept.
            result = result.Where(r => r.QuestionVisitScores.Any(qvs => qvs.Value != QuestionNotAskedText)).ToList();

            return result;
        }

        /// <summary>
        /// Adds the not-asked marker for each visit a row lacks. Only rows whose cell count differs
        /// from the visit list are touched. Example: with visits A and B and a row holding only A,
        /// B is added as "-".
        /// </summary>
        private void CleanUpSummaries(List<QuestionSummaryVm> result, List<Visit> visits)
        {
            foreach (var qs in result.Where(qs => qs.QuestionVisitScores.Keys.Count != visits.Count).ToList())
            {
                foreach (var v in visits)
                {
                    if (!qs.QuestionVisitScores.Keys.Contains(v))
                    {
                        qs.QuestionVisitScores.Add(v, QuestionNotAskedText);
                    }
                }
            }
        }

        /// <summary>
        /// Sets each question's Answers to those of the given entry and returns the questions. The
        /// questionnaire's own Question objects are changed, not copies.
        /// </summary>
        private List<Question> GetQuestionsAndAnswers(Questionnaire currentQuestionnaire, DiaryEntry diaryEntry)
        {
            var questions = new List<Question>();

            foreach (var question in currentQuestionnaire.Questions)
            {
                question.Answers = diaryEntry.Answers.Where(a => a.QuestionId == question.Id).ToList();
                questions.Add(question);
            }

            return questions;
        }

        /// <summary>
        /// Works out an answer text and either starts a new row or adds a visit cell to the
        /// existing row for the question. Without a visit, a new row is always started. RowId takes
        /// the current count, which then goes up by one.
        /// </summary>
        private void CreateQuestionAnswer(ref decimal tempScore, bool showPageNameInQuestions, bool displaySummaryScore, List<QuestionSummaryVm> result, ref int count, Question question, Visit visit)
        {
            var answerText = QuestionNotAskedText;
            if (question.Answers.Any())
            {
                if (question.Choices.Any())
                {
                    foreach (var answer in question.Answers)
                    {
                        // Choices not yet attached to answers are loaded by Id, so the translation
                        // below can read OptionTranslationKey.
                        if (answer.Choice == null && answer.ChoiceId != null)
                        {
                            answer.Choice = db.Get<Choice>(answer.ChoiceId);
                        }
                    }

                    if (question.Answers.Where(a => a.ChoiceId != null).Any())
                    {
                        // When any answer has a choice, every answer is joined by its translated
                        // option with ";". Example: two chosen options give "OptionA;OptionB".
                        answerText = string.Join(";", question.Answers.Select(e => _languageService.GetGlobalizationResource(e.Choice.OptionTranslationKey)));
                    }
                    else
                    {
                        // A choice question answered only in free text, and any question without
                        // choices, shows the first answer's free text.
                        answerText = question.Answers.First().FreeTextAnswer;
                    }
                }
                else
                {
                    answerText = question.Answers.First().FreeTextAnswer;
                }
            }

            var row = result.FirstOrDefault(qs => qs.QuestionId == question.Id);

            // A new row is created for a question's first answer, or every time when no visit is
            // given, as in LoadQuestionSummaries.
            if (row == null || visit == null) //Set the first question on new row 
            {
                row = new QuestionSummaryVm
                {
                    QuestionText = (showPageNameInQuestions ? question.DiaryPage.Name + Environment.NewLine : "") + _languageService.GetGlobalizationResource(question.QuestionTranslationKey),
                    AnswerText = answerText,
                    QuestionId = question.Id,
                    RowId = count++
                };

                // Create a new Dictionary for visit -> answers.  
                // This dictionary will be use to build rows of summary answers for each visit.

                row.QuestionVisitScores = new Dictionary<Visit, string>();

                result.Add(row);
            }

            if (visit != null)
            {
                // Dictionary.Add throws if the same visit is added twice to one row, so each visit
                // must reach a question only once.
                row.QuestionVisitScores.Add(visit, answerText);
            }

            if (displaySummaryScore)
            {
                // The score is the sum of the chosen options' Values cast to int. Free-text
                // answers add nothing. It is stored on the row and also added to the caller's
                // running total.
                var score = question.Answers.Where(a => a.Choice != null).Sum(e => (int)e.Choice.Value);
                row.QuestionScore = score.ToString();
                tempScore += score;
            }
        }

        public List<Questionnaire> GetAllQuestionnaires()
        {
            return db.Table<Questionnaire>().ToList();
        }

        /// <summary>
        /// Opens a questionnaire in three cases. The first is an aggregate entry not needing
        /// activation. The second is, on a site-based device, a taken questionnaire that shows a
        /// summary score. The third is an available questionnaire not needing activation. The
        /// site-based test reads AppHelper.SiteBased.
        /// </summary>
        public bool QuestionnaireIsAvailable(Questionnaire questionnaire, bool siteBased)
        {
            var aggregateQuestionnaire = questionnaire is AggregateQuestionnaire && !questionnaire.RequiresActivation;
            var completedDiaryWithSummaryScore = questionnaire.HasBeenTaken && AppHelper.SiteBased && questionnaire.DisplaySummaryScore;
            var eligiblePlainQuestionnaire = questionnaire.AvailableToTake && !questionnaire.RequiresActivation;
            return completedDiaryWithSummaryScore || eligiblePlainQuestionnaire || aggregateQuestionnaire;
        }

        /// <summary>
        /// Loads the questionnaire and all its children recursively, attaches its Adaptest settings
        /// file when one is referenced, and translates its display name. The Id must exist, because
        /// the result is used without a null check.
        /// </summary>
        public Questionnaire GetQuestionnaireById(Guid Id)
        {
            var q = db.GetWithChildren<Questionnaire>(Id, true);

            if (q.AdaptestSettingsFileId.HasValue)
            {
                q.AdaptestSettingsFile = db.Get<AdaptestSettingsFile>(q.AdaptestSettingsFileId);
            }
            q.TranslatedDisplayName = _languageService.GetGlobalizationResource(q.TranslationKey);

            return q;
        }

        /// <summary>
        /// Finds the study files linked to the question. When the hotspot must match the language,
        /// only files in the given language are considered. The first match's file name with
        /// extension is returned, or null.
        /// </summary>
        public string GetQuestionStudyFileName(Question question, Guid languageId)
        {
            var studyFileIds = db.Table<StudyFileQuestion>().Where(sfq => sfq.QuestionId == question.Id).Select(sfq => sfq.StudyFileId).ToList();

            var studyFile = question.LanguageSpecificHotSpotRequired ? db.GetAllWithChildren<StudyFile>(sf => sf.LanguageId == languageId && studyFileIds.Contains(sf.Id), false).FirstOrDefault() :
                db.GetAllWithChildren<StudyFile>(sf => studyFileIds.Contains(sf.Id), false)
                  .FirstOrDefault();

            return studyFile?.GetFileNameWithExtension();
        }

        /// <summary>
        /// Answers already loaded on the entry are used when any match the question Ids. Only if
        /// none match are they read from the database, and that read leaves out archived answers.
        /// </summary>
        public List<Answer> GetAnswersForDiaryEntry(DiaryEntry diaryEntry, List<Guid> questionIds)
        {
            var answers = diaryEntry.Answers.Where(a => questionIds.Contains(a.QuestionId)).ToList();
            if (!answers.Any())
            {
                answers = db.GetAllWithChildren<Answer>(a => a.DiaryEntryId == diaryEntry.Id && !a.IsArchived && questionIds.Contains(a.QuestionId), false) as List<Answer>;
            }

            return answers;
        }

        /// <summary>
        /// Loads all of the question's choices and preloads their translations in one batch, then
        /// sets the display text on each choice that has a key. Choices without a key keep their
        /// existing ChoiceDisplayText.
        /// </summary>
        public List<Choice> GetQuestionChoices(Guid questionId)
        {
            var choices = db.Table<Choice>().Where(c => c.QuestionId == questionId).ToList() as List<Choice>;
            var choiceTranslations = choices.Select(e => e.OptionTranslationKey).ToList();

            _languageService.LoadGlobalizationResources(choiceTranslations);
            foreach (var c in choices)
            {
                if (c.OptionTranslationKey != null)
                {
                    c.ChoiceDisplayText = _languageService.GetGlobalizationResource(c.OptionTranslationKey);
                }
            }
            return choices;
        }

        /// <summary>
        /// Returns only the choices that have a linked study file, each with that file's name set.
        /// When the language must match, files in other languages are left out and their choices
        /// are dropped.
        /// </summary>
        public List<Choice> GetQuestionStudyFileChoices(Question question, Guid languageId)
        {
            var choicesWithStudyFiles = new List<Choice>();
            var choices = db.Table<Choice>().Where(c => c.QuestionId == question.Id).ToList() as List<Choice>;
            var choiceIds = choices.Select(c => c.Id).ToList() as List<Guid>;
            var fileChoices = db.Table<StudyFileChoice>().Where(sfc => choiceIds.Contains(sfc.ChoiceId)).ToList() as List<StudyFileChoice>;
            var studyFileIds = fileChoices.Select(sfq => sfq.StudyFileId).ToList();

            var studyFiles = question.LanguageSpecificHotSpotRequired ? db.GetAllWithChildren<StudyFile>(sf => sf.LanguageId == languageId && studyFileIds.Contains(sf.Id), false) :
                             db.GetAllWithChildren<StudyFile>(sf => studyFileIds.Contains(sf.Id), false);

            foreach (var choice in choices)
            {
                // When a choice has several file links, only the first is used.
                var studyFileId = fileChoices.FirstOrDefault(sfc => sfc.ChoiceId == choice.Id)?.StudyFileId;
                choice.StudyFileName = studyFiles.FirstOrDefault(s => s.Id == studyFileId)?.GetFileNameWithExtension();
                if (choice.StudyFileName != null)
                {
                    choicesWithStudyFiles.Add(choice);
                }
            }

            return choicesWithStudyFiles;
        }

        /// <summary>
        /// For each study file, the file in the resources folder is deleted first and then its
        /// database row is removed.
        /// </summary>
        public void DeleteAllStudyFiles()
        {
            var studyFiles = db.GetAllWithChildren<StudyFile>(null, false) as List<StudyFile>;

            var path = PlatformUtility.Platform.ResourcesFolderPath();
            foreach (var studyFile in studyFiles)
            {
                var studyFileFullName = System.IO.Path.Combine(path, studyFile.GetFileNameWithExtension());
                PlatformUtility.Platform.DeleteFile(studyFileFullName);
                db.Delete(studyFile);
            }
        }

        public List<PageNavigation> GetPageNavigations(Guid pageId)
        {
            return db.Table<PageNavigation>().Where(p => p.PageId == pageId).ToList();
        }

        /// <summary>
        /// The enum value's name is compared with MessageType, ignoring case. Results come back in
        /// Sequence order.
        /// </summary>
        public List<PageValidation> GetPageValidations(Guid pageId, PopupMessageType popupMessageType)
        {
            var messageType = popupMessageType.ToString();
            return db.Table<PageValidation>().Where(p => p.PageId == pageId && p.MessageType.ToLower() == messageType.ToLower()).OrderBy(p => p.Sequence).ToList();
        }

        /// <summary>
        /// Maps every QuestionnaireType by Id. Dictionary.Add throws if two types share an Id.
        /// </summary>
        private Dictionary<int, QuestionnaireType> GetQuestionnaireTypeDictionary()
        {
            var qtDictionary = new Dictionary<int, QuestionnaireType>();

            var questionnaireTypes = QuestionnaireType.GetAll<QuestionnaireType>().ToList();

            foreach (var qt in QuestionnaireType.GetAll<QuestionnaireType>().ToList())
            {
                qtDictionary.Add(qt.Id, qt);
            }

            return qtDictionary;
        }

        protected class QuestionnairesWithAvailability
        {
            public Questionnaire Questionnaire { get; set; }

            public bool IsAvailable { get; set; }
        }
    }
}
