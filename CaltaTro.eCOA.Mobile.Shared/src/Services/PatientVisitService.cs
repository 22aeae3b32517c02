/*
 * Keeps each patient's visit records in the local SQLite store and works out their status.
 * ProjectPatientVisitSchedule creates one Not Started record per scheduled visit, each dated from
 * its anchor visit, and its second overload re-dates the open visits that depend on a changed
 * visit. SavePatientVisit recalculates a visit's status from diary entries, form counts and
 * business rules, then closes earlier open visits of the same patient. GetAvailablePatientVisits
 * builds the list that ValidatePatientVisitActivation and ActivatePatientVisit use to judge and
 * close earlier visits. All methods share the base class connection and write changed records back
 * through the audit helpers with IsDirty set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using SQLiteNetExtensions.Extensions;
using CaltaTro.eCOA.Mobile.Shared.AppModels;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class PatientVisitService : BaseService, IPatientVisitService
    {
        readonly ILanguageService _languageService;
        /// <summary>
        /// Business rules decide whether a visit is offered (VisitAvailableBusinessRuleId) and
        /// whether it is closed (CloseVisitBusinessRuleId).
        /// </summary>
        readonly IRuleService _businessRuleService;
        private readonly IQuestionService _questionService;

        public PatientVisitService(SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService, IRuleService businessRuleService, IQuestionService questionService) : base(sqliteConnection)
        {
            _languageService = languageService;
            _businessRuleService = businessRuleService;
            _questionService = questionService;
        }

        /// <summary>
        /// A new list is built on every access. GetNextPredictedPatientVisit skips visits in these
        /// statuses.
        /// </summary>
        protected List<int> NonEditablePatientVisitStatusTypeIds => new List<int>
        {
            PatientVisitStatusType.Partial.Id,
            PatientVisitStatusType.Missed.Id,
            PatientVisitStatusType.Complete.Id
        };

        /// <summary>
        /// Statuses that count as "not moved on". The status calculation uses them to test later
        /// visits, and re-projection uses them to choose which visits get new dates.
        /// </summary>
        private List<int> NotCompletedPatientVisitStatusTypes => new List<int>
        {
            PatientVisitStatusType.NotStarted.Id,
            PatientVisitStatusType.Retracted.Id
        };

        public PatientVisit GetPatientVisit(Guid id)
        {
            return db.GetWithChildren<PatientVisit>(id);
        }

        public PatientVisit GetPatientVisit(Guid visitId, Guid patientId)
        {
            // Only the Id of the first matching row is read here. The visit is then reloaded by
            // key so its child objects are filled. Returns null when the patient has no record for
            // that visit.
            var patientVisitId = db.Table<PatientVisit>().Where(pv => pv.VisitId == visitId && pv.PatientId == patientId).FirstOrDefault()?.Id;

            if (!patientVisitId.HasValue)
            {
                return null;
            }

            return GetPatientVisit(patientVisitId.Value);
        }

        public TransactionObject SavePatientVisit(PatientVisit patientVisit, StudyUser currentUser, Patient patient = null, bool isVisitCloseout = false)
        {
            // The transaction wraps the same visit instance and is returned after the saves below.
            // Nothing else is added to it here.
            var transaction = new TransactionObject(patientVisit);
            // Open statuses. Only visits still in one of these are closed by the loop below.
            var editablePatientVisitStatusTypeIds = new List<int>
            {
                PatientVisitStatusType.NotStarted.Id,
                PatientVisitStatusType.InProgress.Id
            };

            // The status is recalculated only when a patient is passed. Otherwise the caller's
            // status is saved as it is.
            if (patient != null)
            {
                // The patient must be set before the calculation, which reads the patient's id and
                // site.
                patientVisit.Patient = patient;
                patientVisit.PatientVisitStatusTypeId =
                    CalculatePatientVisitStatusType(patientVisit, patient, currentUser, isVisitCloseout).Id;
            }

            if (!patientVisit.VisitDate.HasValue)
            {
                // A visit saved without a date is stamped with the current local time.
                // GetLastCompletedPatientVisit and the projection later read this date.
                patientVisit.VisitDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
            }

            patientVisit.IsDirty = true;
            db.InsertOrReplaceWithChildrenWithAudit(patientVisit);

            // Saving a scheduled visit closes every earlier open visit of the same patient. A
            // visit with forms becomes Partial; a not-started one becomes Missed.
            if (patientVisit.Visit.IsScheduled)
            {
                // The query also returns the visit just saved if it is still open. Its VisitOrder
                // equals its own, so the comparison below leaves it unchanged.
                var patientVisitsInVisitWindow = db.GetAllWithChildren<PatientVisit>(pv =>
                    editablePatientVisitStatusTypeIds.Contains(pv.PatientVisitStatusTypeId) &&
                    pv.PatientId == patientVisit.PatientId);
                foreach (var patientVisitInVisitWindow in patientVisitsInVisitWindow)
                {
                    // The Visit child can be missing here, and its VisitOrder is needed for the
                    // comparison.
                    if (patientVisitInVisitWindow.Visit == null)
                    {
                        patientVisitInVisitWindow.Visit =
                            db.GetWithChildren<Visit>(patientVisitInVisitWindow.VisitId);
                    }

                    // Any open visit with a lower order is closed, whether scheduled or not. For
                    // example, saving order 3 turns an In Progress order 2 into Partial and a Not
                    // Started order 1 into Missed.
                    if (patientVisitInVisitWindow.Visit.VisitOrder < patientVisit.Visit.VisitOrder)
                    {
                        patientVisitInVisitWindow.PatientVisitStatusTypeId =
                            GetSkippedVisitStatus(patientVisitInVisitWindow.PatientVisitStatusTypeId);
                        patientVisitInVisitWindow.IsDirty = true;
                    }
                }

                // Every open visit loaded above is written back, including the ones that were not
                // changed.
                db.UpdateAllWithAudit(patientVisitsInVisitWindow);
            }

            return transaction;
        }

        /// <summary>
        /// In Progress means some forms exist, so it maps to Partial. Any other status maps to
        /// Missed.
        /// </summary>
        private int GetSkippedVisitStatus(int patientVisitStatusTypeId)
        {
            return patientVisitStatusTypeId == PatientVisitStatusType.InProgress.Id
                ? PatientVisitStatusType.Partial.Id
                : PatientVisitStatusType.Missed.Id;
        }

        public PatientVisit GetLastActivatedPatientVisit(Guid patientId)
        {
            // Empty and null activation strings are filtered out in SQL. The sort runs after
            // ToList on the in-memory ActivationDate, so the last item is the latest activation.
            // Returns null when no visit has been activated.
            return db.Table<PatientVisit>().Where(pv =>
                    pv.PatientId == patientId && pv.ActivationDateString != null && pv.ActivationDateString != "")
                .ToList().OrderBy(pv => pv.ActivationDate).LastOrDefault();
        }

        public PatientVisit GetLastCompletedPatientVisit(Guid patientId)
        {
            var completedPatientVisitStatusTypes = new List<int>
            {
                PatientVisitStatusType.Complete.Id,
                PatientVisitStatusType.Partial.Id
            };

            // Both Complete and Partial count as completed here.
            var patientVisits = db.GetAllWithChildren<PatientVisit>(pv => pv.PatientId == patientId && completedPatientVisitStatusTypes.Contains(pv.PatientVisitStatusTypeId)).ToList();

            // The visit with the latest VisitDate wins. A null VisitDate sorts first, so an
            // undated visit is chosen only when no dated one exists. Returns null when there are
            // none.
            return patientVisits.OrderBy(pv => pv.VisitDate).LastOrDefault();
        }

        public virtual PatientVisit GetNextPredictedPatientVisit(Patient patient)
        {
            PatientVisit predictedPatientVisit = null;

            // Candidates are scheduled visits not in a Partial, Missed or Complete status, taken
            // in VisitOrder and then by VisitDate.
            var patientVisitsOrdered = GetAllPatientVisits(patient.Id)
                .Where(pv => pv.Visit.IsScheduled && !NonEditablePatientVisitStatusTypeIds.Contains(pv.PatientVisitStatusTypeId))
                .OrderBy(pv => pv.Visit.VisitOrder)
                .ThenBy(pv => pv.VisitDate);

            foreach (var patientVisit in patientVisitsOrdered)
            {
                // The first candidate with no availability rule, or whose rule returns a true
                // ExecutionResult, is the prediction. Returns null when every candidate is
                // filtered out.
                if (patientVisit.Visit.VisitAvailableBusinessRuleId.HasValue)
                {
                    if (!_businessRuleService.ExecuteBusinessRule((Guid)patientVisit.Visit.VisitAvailableBusinessRuleId, patient.Id, patient.SiteId,
                            patientVisit.Visit.VisitAvailableBusinessRuleTrueFalseIndicator).ExecutionResult)
                    {
                        continue;
                    }
                }

                predictedPatientVisit = patientVisit;
                break;
            }

            return predictedPatientVisit;
        }

        protected List<PatientVisit> GetAllPatientVisits(Guid patientId)
        {
            // Loads the visits with their children, so callers can read pv.Visit directly.
            var patientVisits =
                db.GetAllWithChildren<PatientVisit>(pv => pv.PatientId == patientId);

            return patientVisits;
        }

        public virtual Visit GetUnscheduledVisit()
        {
            // Returns the first unscheduled visit definition, or null if there is none.
            return db.GetAllWithChildren<Visit>().FirstOrDefault(v => !v.IsScheduled);
        }

        public List<Visit> GetAllScheduledVisits()
        {
            // Ordered by VisitOrder. GetProjectedVisitDate relies on the first element as its
            // default anchor.
            return db.Table<Visit>().Where(v => v.IsScheduled).OrderBy(v => v.VisitOrder).ToList();
        }

        public PatientVisitStatusType GetVisitStatusType(int patientVisitStatusTypeId)
        {
            // Returns null when the id matches no defined status.
            return Enumeration<int>.GetAll<PatientVisitStatusType>().SingleOrDefault(s => s.Id == patientVisitStatusTypeId);
        }

        /// <summary>
        /// Visits in Not Started, In Progress or Retracted are listed only when their availability
        /// rule passes. Visits in any other status are always listed. Each returned visit has its
        /// Visit and DisplayText filled in.
        /// </summary>
        public virtual List<PatientVisit> GetAvailablePatientVisits(Patient patient)
        {
            var availablePatientVisitStatusTypeIds = new List<int>
            {
                PatientVisitStatusType.NotStarted.Id,
                PatientVisitStatusType.InProgress.Id,
                PatientVisitStatusType.Retracted.Id
            };

            var patientVisits = new List<PatientVisit>();
            var visitsQuery = db.Table<PatientVisit>().Where(pv => pv.PatientId == patient.Id);
            // This is a deferred query. It is only used inside the Contains of the next query.
            var visitIds = visitsQuery.Select(pv => pv.VisitId);
            var visits = db.Table<Visit>().Where(v => visitIds.Contains(v.Id)).ToList();

            var patientVisitStatusTypes = Enumeration<int>.GetAll<PatientVisitStatusType>();

            // Enumerating the query runs it against the database. Each row arrives without its
            // Visit, so the Visit is attached from the list loaded above.
            foreach (var patientVisit in visitsQuery)
            {
                // Single throws if the Visit row is missing or duplicated.
                patientVisit.Visit = visits.Single(v => v.Id == patientVisit.VisitId);
                // DisplayText holds the status name, or null for an unknown status id.
                patientVisit.DisplayText = patientVisitStatusTypes.FirstOrDefault(pv => pv.Id == patientVisit.PatientVisitStatusTypeId)?.Name;

                if (!availablePatientVisitStatusTypeIds.Contains(patientVisit.PatientVisitStatusTypeId))
                {
                    patientVisits.Add(patientVisit);
                    continue;
                }

                if (patientVisit.Visit.VisitAvailableBusinessRuleId.HasValue)
                {
                    if (!_businessRuleService.ExecuteBusinessRule((Guid) patientVisit.Visit.VisitAvailableBusinessRuleId, patient.Id, patient.SiteId,
                            patientVisit.Visit.VisitAvailableBusinessRuleTrueFalseIndicator).ExecutionResult)
                    {
                        continue;
                    }
                }

                patientVisits.Add(patientVisit);
            }

            // OrderBy is stable, so visits with the same VisitOrder keep their query order.
            patientVisits = patientVisits.OrderBy(pv => pv.Visit.VisitOrder).ToList();

            // The first visit in VisitOrder whose status id is 1 or 2 gets the IsNextScheduled
            // flag. The flag is set only on these returned instances, so GetSoftStopResult sees it
            // only when it is handed one of them.
            var patientVisitForActivation =
                patientVisits.FirstOrDefault(pvs => pvs.PatientVisitStatusTypeId == 1 || pvs.PatientVisitStatusTypeId == 2);

            if (patientVisitForActivation != null)
            {
                patientVisitForActivation.IsNextScheduled = true;
            }

            return patientVisits;
        }

        public void ProjectPatientVisitSchedule(Patient patient)
        {
            var scheduledVisits = GetAllScheduledVisits();
            var patientVisits = new List<PatientVisit>();

            // Records are built in VisitOrder. Each projected date is computed against the records
            // created so far, so an anchor placed later in the order is not found yet, and the
            // enrolled date is used instead.
            foreach (var scheduledVisit in scheduledVisits)
            {
                // A new visit starts Not Started, with no visit date, and is flagged dirty.
                var patientVisit = new PatientVisit
                {
                    Id = Guid.NewGuid(),
                    PatientId = patient.Id,
                    Patient = patient,
                    VisitId = scheduledVisit.Id,
                    Visit = scheduledVisit,
                    PatientVisitStatusTypeId = PatientVisitStatusType.NotStarted.Id,
                    Notes = scheduledVisit.Notes,
                    OutsideVisitWindow = false,
                    UnscheduledVisitOrder = null,
                    VisitDate = null,
                    ProjectedDate = GetProjectedVisitDate(patient, scheduledVisit, scheduledVisits, patientVisits),
                    VisitReasonID = null,
                    IsDirty = true,
                    SyncVersion = 0,
                    ConfigurationId = AppHelper.ConfigurationId
                };

                db.InsertWithAudit(patientVisit);

                patientVisits.Add(patientVisit);
            }
        }

        /// <summary>
        /// Re-projects only the not-yet-completed visits anchored on the given visit, after that
        /// visit's date has changed. Completed, partial and missed visits keep their dates.
        /// </summary>
        public void ProjectPatientVisitSchedule(Patient patient, PatientVisit currentPatientVisit)
        {
            var scheduledVisits = GetAllScheduledVisits();
            var patientVisits = db.Table<PatientVisit>().Where(pv => pv.PatientId == patient.Id).ToList();
            // Only visits whose VisitAnchor is the current visit are re-dated. Visits anchored on
            // those visits are not. currentPatientVisit.Visit must be loaded.
            var visitIds =
                scheduledVisits.Where(v => v.VisitAnchor == currentPatientVisit.Visit.Id).Select(v => v.Id);

            // The PatientId test repeats the query filter. The status test keeps Complete, Partial
            // and Missed dates fixed.
            var activePatientVisits = patientVisits.Where(pv => pv.PatientId == patient.Id && visitIds.Contains(pv.VisitId) && NotCompletedPatientVisitStatusTypes.Contains(pv.PatientVisitStatusTypeId));

            foreach (var patientVisit in activePatientVisits)
            {
                var visit = scheduledVisits.Single(v => v.Id == patientVisit.VisitId);
                // The anchor's date comes from the rows read from the database above. The changed
                // visit must therefore be saved before this call, or its old date is used.
                patientVisit.ProjectedDate = GetProjectedVisitDate(patient, visit, scheduledVisits, patientVisits);
                patientVisit.IsDirty = true;
                db.UpdateWithAudit(patientVisit);
            }
        }

        private DateTimeOffset GetProjectedVisitDate(Patient patient, Visit visit, List<Visit> visits,
            List<PatientVisit> patientVisits)
        {
            // Without an anchor, a visit is dated from the first scheduled visit. Callers only
            // call this inside a loop over visits, so the list is not empty here.
            var visitId = visits.FirstOrDefault().Id;
            var anchorVisit = visits.FirstOrDefault(v => v.Id == visit.VisitAnchor);

            if (anchorVisit != null)
            {
                visitId = anchorVisit.Id;
            }

            // The anchor's record is looked up only in the list passed in. When it is absent, the
            // enrolled date is the base.
            var patientVisit = patientVisits.FirstOrDefault(pv => pv.PatientId == patient.Id && pv.VisitId == visitId);

            DateTimeOffset projectedVisitDate;

            if (patientVisit != null)
            {
                // An actual visit date takes priority over the anchor's own projected date.
                projectedVisitDate = patientVisit.VisitDate ?? patientVisit.ProjectedDate;
            }
            else
            {
                projectedVisitDate = patient.EnrolledDate;
            }

            // For example, an anchor visit at 14:30 on day 10 with DaysExpected 7 gives day 17.
            // The next line then drops the time of day.
            projectedVisitDate = DateTimeHelper.GetLocalTimeByTimeZone(projectedVisitDate.AddDays(visit.DaysExpected));

            return projectedVisitDate.Date;
        }

        private PatientVisitStatusType CalculatePatientVisitStatusType(PatientVisit patientVisit, Patient patient, StudyUser currentUser, bool isVisitCloseout)
        {
            var hasCaregivers = PatientHasCaregivers(patient.Id);
            // The expected form count comes from the question service for this visit, the user's
            // roles and whether the patient has caregivers. A null user passes null roles.
            var visitQuestionnaireCount = _questionService.GetAllQuestionnairesForVisitDisplay(patientVisit.VisitId, patient, currentUser?.StudyUserRoles, hasCaregivers, true).Count();

            // The Visit is loaded here because the completeness calculation reads
            // patientVisit.Visit.Id and VisitOrder.
            if (patientVisit.Visit == null)
            {
                patientVisit.Visit = db.Find<Visit>(v => v.Id == patientVisit.VisitId);
            }

            var patientVisitStatusTypeId = CalculateCompletenessBasedPatientVisitStatus(patient, patientVisit, visitQuestionnaireCount, isVisitCloseout);
            // The calculation only returns defined status ids, so Single finds exactly one.
            return Enumeration<int>.GetAll<PatientVisitStatusType>().Single(i => i.Id == patientVisitStatusTypeId);
        }

        private bool PatientHasCaregivers(Guid patientId)
        {
            return db.Table<CareGiver>().Any(c => c.PatientId == patientId);
        }

        private int CalculateCompletenessBasedPatientVisitStatus(Patient patient, PatientVisit patientVisit, int visitQuestionnaireCount, bool isVisitCloseout)
        {
            var calculatedPatientVisitStatusType = PatientVisitStatusType.NotStarted.Id;
            // The query is deferred. Each Count below runs as its own query over this patient's
            // diaries for this visit.
            var diariesQuery = db.Table<DiaryEntry>().Where(d => d.PatientId == patient.Id && patientVisit.Visit.Id == d.VisitId);
            var questionnaireIdsInVisit = db.Table<VisitQuestionnaire>().Where(vq => vq.VisitId == patientVisit.VisitId)
                .Select(pv => pv.QuestionnaireId).ToList();
            // This counts diary entries, not distinct questionnaires. Two diaries for the same
            // questionnaire count as two.
            var partialQuestionnairesCount = diariesQuery.Count(de => questionnaireIdsInVisit.Contains(de.QuestionnaireId));
            // Reviewed diaries are counted whatever their questionnaire. A reviewed diary that
            // also belongs to the visit adds to both counts.
            var patientReviewCount = diariesQuery.Count(de => de.ReviewedByUserid != null);
            var closeOutReviewCount = diariesQuery.Count(de => de.DiaryStatusId == DiaryStatus.VisitCloseout.Id);
            var patientVisits = db.Table<PatientVisit>().Where(pv => pv.PatientId == patient.Id).ToList();

            // Rows read through Table carry no Visit, so each Visit is looked up for the
            // VisitOrder tests below.
            foreach (var pv in patientVisits.Where(pv => pv.Visit == null))
            {
                pv.Visit = db.Find<Visit>(v => v.Id == pv.VisitId);
            }

            var subsequentVisitsWithStatus =
                patientVisits.Any(pv => pv.Visit.IsScheduled && (pv.Visit.VisitOrder > patientVisit.Visit.VisitOrder && !NotCompletedPatientVisitStatusTypes.Contains(pv.PatientVisitStatusTypeId)));

            var subsequentVisitsWithDateActivated =
                    patientVisits.Any(pv => pv.Visit.IsScheduled && (pv.Visit.VisitOrder > patientVisit.Visit.VisitOrder && pv.ActivationDate.HasValue));

            // The close rule is run every time, even when its result does not change the status.
            var isVisitClosedByBusinessRule =
                IsVisitClosedByBusinessRule(patientVisit, patient.Id, patient.SiteId);

            // No diary exists for any questionnaire of this visit. The visit becomes Missed once a
            // later scheduled visit has moved on (it has a status other than not started or
            // retracted, or it has an activation date), a close rule fires, or this is a
            // closeout. Otherwise it stays not started.
            if (partialQuestionnairesCount == 0)
            {
                if (subsequentVisitsWithStatus || subsequentVisitsWithDateActivated || isVisitClosedByBusinessRule || isVisitCloseout)
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.Missed.Id;
                }
                else
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.NotStarted.Id;
                }
            }
            else if ((partialQuestionnairesCount + patientReviewCount) < visitQuestionnaireCount)
            {
                if (subsequentVisitsWithStatus || subsequentVisitsWithDateActivated || isVisitClosedByBusinessRule || isVisitCloseout)
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.Partial.Id;
                }
                else
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.InProgress.Id;
                }
            }
            else
            {
                // Every form for this visit has been submitted or reviewed. If all of them ended
                // by visit closeout the visit is Missed, if only some did it is Partial,
                // and otherwise it is Complete.
                if (closeOutReviewCount == visitQuestionnaireCount)
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.Missed.Id;
                }
                else if (closeOutReviewCount > 0)
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.Partial.Id;
                }
                else
                {
                    calculatedPatientVisitStatusType = PatientVisitStatusType.Complete.Id;
                }
            }

            return calculatedPatientVisitStatusType;
        }

        private bool IsVisitClosedByBusinessRule(PatientVisit patientVisit, Guid patientId, Guid? siteId)
        {
            // The Visit is read fresh by key, so the caller's Visit instance is not used.
            var visit = db.Get<Visit>(patientVisit.VisitId);

            // A visit without a close rule is never closed this way. The rule is run with true as
            // its indicator argument.
            return visit.CloseVisitBusinessRuleId.HasValue && _businessRuleService
                .ExecuteBusinessRule((Guid)visit.CloseVisitBusinessRuleId, patientId, siteId, true).ExecutionResult;
        }

        public void CheckForReviewQuestionnaire(DiaryEntry diary)
        {
            // SingleOrDefault throws if more than one link row exists for the visit and
            // questionnaire pair.
            var visitQuestionnaire = db.Table<VisitQuestionnaire>().SingleOrDefault(vq =>
                vq.VisitId == diary.VisitId &&
                vq.QuestionnaireId == diary.QuestionnaireId);

            // The diary's review questionnaire is changed only when one is configured for the
            // link. Otherwise its current value is kept.
            if (visitQuestionnaire != null && visitQuestionnaire.ReviewQuestionnaireId.HasValue)
            {
                diary.ReviewQuestionnaireId = visitQuestionnaire.ReviewQuestionnaireId;
            }
        }

        public IValidationResult ValidatePatientVisitActivation(Patient currentPatient, PatientVisit selectedPatientVisit)
        {
            IValidationResult validationResult = ValidationResult.Success();
            // Only available visits placed before the selected one are considered. When none
            // exist, activation succeeds.
            var avaialblePatientVisits = GetAvailablePatientVisits(currentPatient).Where(x => x.Visit.VisitOrder < selectedPatientVisit.Visit.VisitOrder);
            // An already activated visit fails before any window check.
            if (selectedPatientVisit.ActivationDate != null)
            {
                validationResult = ValidationResult.Fail(
                new[] { _languageService.GetGlobalizationResource("SubjectFormsAlreadyActive") });
            }
            else if(avaialblePatientVisits.Any())
            {
                // The window is checked only when an earlier visit is still not started or in
                // progress. Otherwise activation succeeds even outside the window.
                if (avaialblePatientVisits.Any(pv => pv.PatientVisitStatusTypeId == PatientVisitStatusType.NotStarted.Id || pv.PatientVisitStatusTypeId == PatientVisitStatusType.InProgress.Id))
                {
                    // Only "H" and "S" are acted on here. "H" fails, "S" warns, and any value
                    // other than "H", "S" or "N" throws, but only when the visit is outside its
                    // window.
                    var hardSoftNone = selectedPatientVisit.Visit.VisitStop_HSN;

                    if (!IsVisitInWindow(selectedPatientVisit))
                    {
                        switch (hardSoftNone)
                        {
                            case "H":
                                validationResult = ValidationResult.Fail(_languageService.GetGlobalizationResource("ContinueCompletingVisitHardStop"));
                                break;
                            case "S":
                                validationResult = GetSoftStopResult(selectedPatientVisit, _languageService);
                                break;
                            case "N":
                                validationResult = ValidationResult.Warn(_languageService.GetGlobalizationResource("ContinueCompletingVisit"));
                                break;
                            default:
                                throw new Exception("Invalid visit HSN option - visitid : " + selectedPatientVisit.VisitId);
                        }
                    }
                }
            }

            return validationResult;
        }

        bool IsPatientVisitAvailable(PatientVisit patientVisit)
        {
            // A visit counts as available when it is flagged next scheduled, is always available,
            // or is unscheduled.
            return patientVisit.IsNextScheduled || patientVisit.Visit.AlwaysAvailable || !patientVisit.Visit.IsScheduled;
        }

        IValidationResult GetSoftStopResult(PatientVisit patientVisit, ILanguageService languageService)
        {
            // The plain soft-stop text is used for available visits, and the text with a warning
            // for the rest. Either way the result is a warning, not a failure.
            var resultKeyName = IsPatientVisitAvailable(patientVisit) ? "ContinueCompletingVisitSoftStop" : "ContinueCompletingVisitSoftStopWithWarning";
            return ValidationResult.Warn(languageService.GetGlobalizationResource(resultKeyName));
        }

        public bool IsVisitInWindow(PatientVisit patientVisit)
        {
            // Returns false for a null visit record or a null Visit. Visits marked "N" are always
            // in window.
            var result = false;

            var visit = patientVisit?.Visit;

            if (visit != null)
            {
                if (visit.VisitStop_HSN == "N")
                {
                    result = true;
                }
                else
                {
                    // The window runs from the local projected day minus WindowBefore to that day
                    // plus WindowAfter, both ends included. For example, projected day 20 with
                    // WindowBefore 2 and WindowAfter 3 accepts days 18 to 23 against today's local
                    // date.
                    var diaryActivationDate = DateTimeHelper.GetLocalTimeByTimeZone(patientVisit.ProjectedDate)
                        .Date;
                    var windowAfterDate = diaryActivationDate.AddDays(visit.WindowAfter);
                    var windowBeforeDate = diaryActivationDate.AddDays(-visit.WindowBefore);

                    var currentUserLocalTime =
                        DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now).Date;

                    if (currentUserLocalTime >= windowBeforeDate && currentUserLocalTime <= windowAfterDate)
                    {
                        result = true;
                    }
                }
            }

            return result;
        }

        public void ActivatePatientVisit(Patient currentPatient, PatientVisit patientVisit,
            bool updateOtherVisitStatus = false)
        {
            // The activation date is set only once. Repeat calls keep the first date and skip the
            // write.
            if (patientVisit.ActivationDate == null)
            {
                patientVisit.ActivationDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
                patientVisit.IsDirty = true;
                db.UpdateWithAudit(patientVisit);
            }

            if (updateOtherVisitStatus)
            {
                // This works only on the list GetAvailablePatientVisits returns. Earlier open
                // visits whose availability rule fails are left untouched.
                var avaialblePatientVisits = GetAvailablePatientVisits(currentPatient).Where(x => x.Visit.VisitOrder < patientVisit.Visit.VisitOrder);
                var patientVisitStatusTypes = Enumeration<int>.GetAll<PatientVisitStatusType>().ToDictionary(x => x.Id, x => x);

                // The walk goes from the nearest earlier visit backward, so it stops at the first
                // closed visit it meets.
                var orderedPatientVisits = avaialblePatientVisits.OrderByDescending(pv => pv.Visit.VisitOrder);

                foreach (var pv in orderedPatientVisits)
                {
                    // An earlier Missed visit ends the walk; visits before it were already
                    // closed.
                    if (pv.PatientVisitStatusTypeId == PatientVisitStatusType.Missed.Id)
                    {
                        break;
                    }

                    // A Complete visit ends the whole method. Nothing follows the loop, so this
                    // has the same effect as the break above.
                    if (pv.PatientVisitStatusTypeId == PatientVisitStatusType.Complete.Id)
                    {
                        return;
                    }

                    // For example, activating order 4 turns an In Progress order 3 into Partial
                    // and a Not Started order 2 into Missed, then stops at a Complete order 1.
                    if (pv.PatientVisitStatusTypeId == PatientVisitStatusType.NotStarted.Id)
                    {
                        pv.PatientVisitStatusTypeId = PatientVisitStatusType.Missed.Id;
                        pv.IsDirty = true;
                    }
                    else if (pv.PatientVisitStatusTypeId == PatientVisitStatusType.InProgress.Id)
                    {
                        pv.PatientVisitStatusTypeId = PatientVisitStatusType.Partial.Id;
                        pv.IsDirty = true;
                    }

                    // Visits in any other status, such as Partial or Retracted, are written back
                    // unchanged.
                    db.UpdateWithAudit(pv);
                }
            }
        }
    }
}
