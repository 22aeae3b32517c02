using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CaltaTro.BusinessRule.Entities;
using CaltaTro.BusinessRule.Entities.Rules;
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Exceptions;
using CaltaTro.BusinessRule.Extensions;
using CaltaTro.BusinessRule.Helpers;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Services
{
    /// <inheritdoc cref="IRuleService" />
    /// <summary>
    /// Business rule service base.
    /// </summary>
    public abstract class RuleServiceBase : IRuleService
    {
        /// <summary>
        /// Gets the business rule operation factory.
        /// </summary>
        protected readonly IBusinessRuleOperationFactory Factory;

        /// <summary>
        /// Gets a business rule.
        /// </summary>
        /// <param name="businessRuleId">The business rule identifier.</param>
        /// <returns>An <see cref="IBusinessRule" /> instance containing the found result or null when not found.</returns>
        protected abstract IBusinessRule GetBusinessRule(Guid businessRuleId);

        /// <summary>
        /// Gets a patient.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <returns>An <see cref="IPatient" /> instance containing the found result or null when not found.</returns>
        protected abstract IPatient GetPatient(Guid? patientId);

        /// <summary>
        /// Gets a patient attribute.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="patientAttributeConfigurationDetailId">The patient attribute identifier.</param>
        /// <returns>An <see cref="IPatientAttribute" /> instance containing the found result or null when not found.</returns>
        protected abstract IPatientAttribute GetPatientAttribute(Guid? patientId, Guid patientAttributeConfigurationDetailId);

        /// <summary>
        /// Gets a patient visit.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="visitId">The visit identifier.</param>
        /// <returns>An <see cref="IPatientVisit" /> instance containing the found result or null when not found.</returns>
        protected abstract IPatientVisit GetPatientVisit(Guid? patientId, Guid visitId);

        /// <summary>
        /// Gets patient diary entries.
        /// </summary>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="questionnaireId">The questionnaire identifier.</param>
        /// <returns>A list of <see cref="IDiaryEntry" /> instances containing the found results or an empty list when none found.</returns>
        protected abstract IEnumerable<IDiaryEntry> GetDiaryEntries(Guid? patientId, Guid questionnaireId);

        /// <summary>
        /// Gets the answer from a diary entry.
        /// </summary>
        /// <param name="diaryEntryId">The diary entry identifier.</param>
        /// <param name="questionId">The question identifier.</param>
        /// <returns>An <see cref="IAnswer" /> instances containing the found result or null when none found.</returns>
        protected abstract IAnswer GetDiaryEntryAnswer(Guid diaryEntryId, Guid questionId);

        /// <summary>
        /// Gets list of answer from diary entries
        /// </summary>
        /// <param name="diaryEntryIds"> Diary Entry identifiers</param>
        /// <param name="questionId"> The question identifier</param>
        /// <returns>A list of <see cref="IAnswer"/> instances containing the found results or an empty list when none found.</returns>
        protected abstract IEnumerable<IAnswer> GetAnswersFromDiaryEntries(List<Guid> diaryEntryIds, Guid questionId);

        /// <summary>
        /// Gets alarm schedule from an Alarm
        /// </summary>
        /// <param name="alarmId">The alarm id.</param>
        /// <returns>List of <see cref="IAlarmSchedule"/></returns>
        protected abstract IEnumerable<IAlarmSchedule> GetAlarmSchedules(Guid alarmId);

        /// <summary>
        /// Gets a site.
        /// </summary>
        /// <param name="siteId">The site identifier.</param>
        /// <returns>An <see cref="ISite" /> instance containing the found result or null when not found.</returns>
        protected abstract ISite GetSite(Guid siteId);

        /// <summary>
        /// Initializes a new instance of the <see cref="RuleServiceBase" /> class.
        /// </summary>
        /// <param name="factory">The business rule operation factory.</param>
        protected RuleServiceBase(IBusinessRuleOperationFactory factory)
        {
            Factory = factory;
        }

        /// <summary>
        /// Execute a business rule.
        /// </summary>
        /// <param name="businessRuleId">The business rule identifier.</param>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="isInclusive">The value indicating if this rule is expected to return a positive result.</param>
        /// <returns>A <see cref="BusinessRuleResult"/> instance containing the results of the rule.</returns>
        public virtual BusinessRuleResult ExecuteBusinessRule(Guid businessRuleId, Guid? patientId, Guid? siteId, bool? isInclusive)
        {
            return ExecuteBusinessRule(businessRuleId, patientId, siteId, isInclusive, Enumerable.Empty<IAnswer>());
        }

        /// <summary>
        /// Execute a business rule.
        /// </summary>
        /// <param name="businessRuleId">The business rule identifier.</param>
        /// <param name="patientId">The patient identifier.</param>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="isInclusive">The value indicating if this rule is expected to return a positive result.</param>
        /// <param name="currentDiaryEntryAnswers">The answers that have been provided during the diary entry.</param>
        /// <returns>A <see cref="BusinessRuleResult"/> instance containing the results of the rule.</returns>
        public virtual BusinessRuleResult ExecuteBusinessRule(Guid businessRuleId, Guid? patientId, Guid? siteId, bool? isInclusive, IEnumerable<IAnswer> currentDiaryEntryAnswers)
        {
            // The answers are copied into a list so later rules can enumerate them repeatedly
            // without re-running the caller's query; a null sequence throws here, before any try
            // block, so it reaches the caller rather than the result.
            var session = new ExecutionSession()
            {
                ExecutionDateTime = DateTime.Now,
                PatientId = patientId,
                SiteId = siteId,
                CurrentDiaryAnswers = currentDiaryEntryAnswers.ToList()
            };
            
            return ExecuteBusinessRule(businessRuleId, isInclusive, session);
        }

        /// <summary>
        /// Execute a business rule.
        /// </summary>
        /// <param name="businessRuleId">The business rule identifier.</param>
        /// <param name="isInclusive">The value indicating if this rule is expected to return a positive result.</param>
        /// <param name="session">The execution session indicating the variables used during rule validation.</param>
        /// <returns>A <see cref="BusinessRuleResult"/> instance containing the results of the rule.</returns>
        public virtual BusinessRuleResult ExecuteBusinessRule(Guid businessRuleId, bool? isInclusive, ExecutionSession session)
        {
            // A result whose ExecutionResult was never set and whose Exception is null means the
            // rule identifier was not found; callers must tell that apart from a rule that
            // evaluated to a mismatch.
            var result = new BusinessRuleResult();

            try
            {
                // A missing inclusive flag is reported through the result's Exception, like every
                // other failure in the run, rather than thrown to the caller.
                if (!isInclusive.HasValue)
                {
                    throw new NullInclusiveFlagException();
                }

                var rule = LookupBusinessRule(session, businessRuleId);

                if (rule != null)
                {
                    var group = Factory.GetOperationGroup(rule);

                    var ruleResult = ExecuteOperationGroup(session, group);
                    
                    // The rule passes when its evaluated truth matches the expected flag, so a
                    // false evaluation with isInclusive false counts as success.
                    result.ExecutionResult = ruleResult == isInclusive;
                }

            }
            catch (Exception e)
            {
                // Every failure, including casts, Guid.Parse errors and null references in the
                // rule handlers, is captured here, so callers must check Exception before trusting
                // ExecutionResult.
                result.Exception = e;
            }

            return result;
        }

        /// <summary>
        /// Executes an operation group.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="operationGroup">The operation group.</param>
        /// <returns>A value indicating if an operation group is inclusive.</returns>
        protected virtual bool ExecuteOperationGroup(ExecutionSession session, BusinessRuleOperationGroup operationGroup)
        {
            // Group evaluation: with "and", every child group and the operations must hold; with
            // "or", any one suffices. Any other condition string falls through to the "or"
            // combination at the end but keeps only the last child's result.
            var hasGroupResult = false;

            // An "and" group with no child groups is neutral (true), so the result depends on its
            // operations alone; an "or" group with no children starts at false for the same
            // reason.
            if (!operationGroup.OperationGroups.Any() && operationGroup.Condition == "and")
            {
                hasGroupResult = true;
            }

            foreach (var item in operationGroup.OperationGroups)
            {
                var itemResult = ExecuteOperationGroup(session, item);

                // Short-circuit: one true child decides an "or" group and later children are not
                // evaluated, so their lookups never run.
                if (operationGroup.Condition == "or" && itemResult)
                {
                    hasGroupResult = true;

                    break;
                }

                if (operationGroup.Condition == "and" && !itemResult)
                {
                    hasGroupResult = false;

                    break;
                }

                // For conditions other than "and"/"or" this keeps only the most recent child's
                // result.
                hasGroupResult = itemResult;
            }

            // Operations are evaluated even when the child groups already decided the outcome, so
            // their lookups and any exceptions still happen.
            var hasOperationResult = ExecuteOperations(session, operationGroup.Condition, operationGroup.Operations);
            
            return operationGroup.Condition == "and" ? hasGroupResult && hasOperationResult : hasGroupResult || hasOperationResult;
        }

        /// <summary>
        /// Executes a list of business rule operations.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operations">A list containing the operational rules.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteOperations(ExecutionSession session, string ruleCondition, List<BusinessRuleOperation> operations)
        {
            // Same combining rules as ExecuteOperationGroup: an empty list is true under "and" and
            // false otherwise, and the loop stops early on the deciding result.
            var hasOperationResult = false;

            if (!operations.Any() && ruleCondition == "and")
            {
                hasOperationResult = true;
            }

            foreach (var operation in operations)
            {
                var currentResult = false;
                switch (operation.Type)
                {
                    case BusinessRuleOperationType.Time:
                        // Time rules use the current clock rather than session.ExecutionDateTime,
                        // so they can disagree with other rules in the same run by however long
                        // the run takes.
                        currentResult = ExecuteTimeRules(ruleCondition, operation.Items, DateTime.Now);
                        break;
                    case BusinessRuleOperationType.TimeSince:
                        currentResult = ExecuteDurationSinceRules(session, ruleCondition, operation.Items, false);
                        break;
                    case BusinessRuleOperationType.DaysSince:
                        currentResult = ExecuteDurationSinceRules(session, ruleCondition, operation.Items, true);
                        break;
                    case BusinessRuleOperationType.Date:
                        currentResult = ExecuteDateRules(session, ruleCondition, operation.Items);
                        break;
                    case BusinessRuleOperationType.DataComparison:
                        currentResult = ExecuteDataComparisonRules(session, ruleCondition, operation.Items);
                        break;
                    case BusinessRuleOperationType.InformationComparision:
                        currentResult = ExecuteInformationComparisonRules(session, ruleCondition, operation.Items);
                        break;
                    case BusinessRuleOperationType.Every:
                        currentResult = ExecuteEveryRules(session, ruleCondition, operation.Items);
                        break;
                    // Unknown operation types yield false, which fails an "and" and is ignored by
                    // an "or".
                    default:
                        break;
                }

                if (ruleCondition == "or" && currentResult)
                {
                    hasOperationResult = true;

                    break;
                }

                if (ruleCondition == "and" && !currentResult)
                {
                    hasOperationResult = false;

                    break;
                }

                hasOperationResult = currentResult;
            }
            
            return hasOperationResult;
        }

        /// <summary>
        /// Executes a list of time rules.
        /// </summary>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operationItems">A list containing the operational rules.</param>
        /// <param name="executionDateTime">The date and time used during execution.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteTimeRules(string ruleCondition, List<IOperationItem> operationItems, DateTime executionDateTime)
        {
            var result = false;

            foreach (var item in operationItems)
            {
                // The direct cast throws InvalidCastException if the factory put a non-TimeRule
                // item under a Time operation; the top-level catch turns that into the result's
                // Exception.
                var itemResult = ((TimeRule) item).Execute(executionDateTime);

                // Every per-type loop below uses the same pattern: stop at the first true under
                // "or" or the first false under "and", otherwise keep the last item's result. An
                // empty item list yields false even under "and".
                if (ruleCondition == "or" && itemResult)
                {
                    result = true;

                    break;
                }

                if (ruleCondition == "and" && !itemResult)
                {
                    result = false;

                    break;
                }

                result = itemResult;
            }

            return result;
        }

        /// <summary>
        /// Executes a list of duration since rules.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operationItems">A list containing the operational rules.</param>
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteDurationSinceRules(ExecutionSession session, string ruleCondition, List<IOperationItem> operationItems, bool dateOnlyComparison)
        {
            var result = false;

            foreach (var item in operationItems)
            {
                var itemResult = false;
                // "as" yields null for a mismatched item type, and the next line then throws
                // NullReferenceException, which is caught at the top level.
                var rule = item as DurationSinceRule;

                // The false/true flag chosen by the caller decides between TimeSince (full
                // date-time) and DaysSince (date-only) comparison.
                itemResult = PerformDateTimeRuleComparisons(session, rule.DataCategory, rule.ComparisonValue, 
                                rule.Duration, rule.DurationValue, session.ExecutionDateTime, rule.Operator, dateOnlyComparison);

                if (ruleCondition == "or" && itemResult)
                {
                    result = true;

                    break;
                }

                if (ruleCondition == "and" && !itemResult)
                {
                    result = false;

                    break;
                }

                result = itemResult;
            }

            return result;
        }

        /// <summary>
        /// Executes a list of information comparison rules.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operationItems">A list containing the operational rules.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteInformationComparisonRules(ExecutionSession session, string ruleCondition, List<IOperationItem> operationItems)
        {
            var result = false;

            foreach (var item in operationItems)
            {
                var itemResult = false;
                // A null rule from a mismatched item type throws on the switch below.
                var rule = item as InfoComparisonRule;

                // These strings must match the configured response types exactly, including case;
                // an unrecognised one leaves the item false.
                switch (rule.InformationResponseType)
                {
                    case "Subject Status (Current)":
                        var patient = LookupPatient(session);

                        // A patient that cannot be found makes the item false whatever the
                        // operator, including not-equals.
                        itemResult = patient != null && patient.PatientStatusTypeId.CompareRuleValue(rule.OperationValue, rule.Operator);

                        break;
                    case "Questionnaire":
                        // TryParse failure leaves questionnaireId as Guid.Empty, which is then
                        // looked up like any other identifier.
                        System.Guid.TryParse(rule.OperatorCategory.ToString(), out Guid questionnaireId);

                        var diaryEntries = LookupDiaryEntries(session, questionnaireId);
                        // This only checks whether any entry exists for the questionnaire; Equals
                        // means "has completed at least once", and every other operator is treated
                        // as its negation.
                        var isDiaryEntryCompleted = diaryEntries.Any();
                        
                        itemResult = rule.Operator == OperatorType.Equal ? isDiaryEntryCompleted : !isDiaryEntryCompleted;

                        break;
                    case "Subject Information":
                        System.Guid.TryParse(rule.OperatorCategory.ToString(), out Guid patientAttributeConfigurationDetailId);

                        var patientAttribute = LookupPatientAttribute(session, patientAttributeConfigurationDetailId);

                        itemResult = patientAttribute != null && patientAttribute.AttributeValue.CompareRuleValue(rule.OperationValue, rule.Operator);

                        break;
                    case "Subject Visit":
                        System.Guid.TryParse(rule.OperatorCategory.ToString(), out Guid visitId);

                        var visit = LookupPatientVisit(session, visitId);

                        itemResult = visit != null && visit.PatientVisitStatusTypeId.CompareRuleValue(rule.OperationValue, rule.Operator);
                        break;
                    case "Site Country":
                        // siteCountryId is parsed but the comparison uses the raw OperationValue.
                        System.Guid.TryParse(rule.OperationValue.ToString(), out Guid siteCountryId);

                        var site = LookupSite(session);

                        itemResult = site != null && site.CountryId.CompareRuleValue(rule.OperationValue, rule.Operator);

                        break;
                }

                if (ruleCondition == "or" && itemResult)
                {
                    result = true;

                    break;
                }

                if (ruleCondition == "and" && !itemResult)
                {
                    result = false;

                    break;
                }

                result = itemResult;
            }

            return result;
        }

        /// <summary>
        /// Executes a list of data comparison rules.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operationItems">A list containing the operational rules.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteDataComparisonRules(ExecutionSession session, string ruleCondition, List<IOperationItem> operationItems)
        {
            var result = false;

            foreach (var item in operationItems)
            {
                var itemResult = false;
                var rule = item as DataComparisonRule;
                
                // Entries are fetched before the response type is known, so even the "Current"
                // case pays for a lookup; a failed parse searches with Guid.Empty.
                System.Guid.TryParse(rule.OperatorCategory.ToString(), out Guid questionnaireId);
                
                var diaryEntries = LookupDiaryEntries(session, questionnaireId);

                // An unrecognised response type leaves the item false.
                switch (rule.DataResponseType)
                {
                    case "Current":
                        itemResult = ExecuteCurrentEntryDataComparisonRule(session, rule);
                        break;
                    case "Previous Days":
                        itemResult = ExecutePreviousDaysEntryDataComparisonRule(session, rule, diaryEntries);
                        break;
                    case "Previous Entries":
                        itemResult = ExecutePreviousEntryDataComparisonRule(session, rule, diaryEntries);
                        break;
                }

                if (ruleCondition == "or" && itemResult)
                {
                    result = true;

                    break;
                }

                if (ruleCondition == "and" && !itemResult)
                {
                    result = false;

                    break;
                }

                result = itemResult;
            }

            return result;
        }

        /// <summary>
        /// Executes a current data comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="rule">The data comparison rule.</param>
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool ExecuteCurrentEntryDataComparisonRule(ExecutionSession session, DataComparisonRule rule)
        {
            var result = false;
                        
            // Check to see if this is a current page check first
            if (session.CurrentPageAnswers != null && session.CurrentPageAnswers.Any(a => a.QuestionId == rule.ComparisonValue))
            {
                // Multiple answers to the same question are combined with "any": the first one
                // that compares true decides.
                foreach (var currentPageAnswer in session.CurrentPageAnswers.Where(a => a.QuestionId == rule.ComparisonValue))
                {
                    result = PerformQuestionnaireDataComparison(currentPageAnswer, rule, session);
                    if (result)
                        break;
                }
            }
            else
            {
                // Check the diary entry for answers
                foreach (var diaryEntryAnswer in session.CurrentDiaryAnswers.Where(a => a.QuestionId == rule.ComparisonValue))
                {
                    result = PerformQuestionnaireDataComparison(diaryEntryAnswer, rule, session);
                    if (result)
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Executes a previous days data comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="rule">The data comparison rule.</param>
        /// <param name="diaryEntries">A list of <see cref="IDiaryEntry"/> instances used for comparison.</param>
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool ExecutePreviousDaysEntryDataComparisonRule(ExecutionSession session, DataComparisonRule rule, IEnumerable<IDiaryEntry> diaryEntries)
        {
            var result = false;
            // Whole calendar days between today and the completion date; with
            // DataResponseTypeValue 1, an entry completed on any time yesterday matches and an
            // entry from today does not. It uses DateTime.Now, not the session time.
            var diaryEntriesByPreviousDays = diaryEntries.Where(d => (DateTime.Now.Date - d.CompletedTime.Date).TotalDays == rule.DataResponseTypeValue);
            
            if (diaryEntriesByPreviousDays.Any())
            {
                var diaryEntryIds = diaryEntriesByPreviousDays.Select(d => d.Id).ToList();
                // One batch call fetches the answers for all entries of that day; any answer that
                // compares true makes the rule hold.
                var diaryEntryAnswers = GetAnswersFromDiaryEntries(diaryEntryIds, rule.ComparisonValue);
                result = diaryEntryAnswers.Any(a => PerformQuestionnaireDataComparison(a, rule, session));
            }
            return result;
        }

        /// <summary>
        /// Executes a previous entries data comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="rule">The data comparison rule.</param>
        /// <param name="diaryEntries">A list of <see cref="IDiaryEntry"/> instances used for comparison.</param>
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool ExecutePreviousEntryDataComparisonRule(ExecutionSession session, DataComparisonRule rule, IEnumerable<IDiaryEntry> diaryEntries)
        {
            var result = false;

            // DataResponseTypeValue is a 1-based position counting back from the newest entry: 1
            // is the latest, 3 is the third latest. A value of zero or less throws from ElementAt
            // once entries exist.
            if (diaryEntries.Any() && diaryEntries.Count() >= rule.DataResponseTypeValue)
            {
                // Entries are ordered newest first by completion time; ties keep the order of the
                // source, so equal timestamps can pick either.
                var diaryEntry = diaryEntries.OrderByDescending(d => d.CompletedTime).ElementAt(rule.DataResponseTypeValue - 1);

                // This answer is fetched directly, without the session cache.
                var diaryEntryAnswer = GetDiaryEntryAnswer(diaryEntry.Id, rule.ComparisonValue);
                if (diaryEntryAnswer != null)
                {
                    result = PerformQuestionnaireDataComparison(diaryEntryAnswer, rule, session);
                }
            }

            return result;
        }

        /// <summary>
        /// Executes a list of date rules.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operationItems">A list containing the operational rules.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteDateRules(ExecutionSession session, string ruleCondition, List<IOperationItem> operationItems)
        {
            var result = false;

            // Without a patient the enrolled date stays null and the date rule receives null.
            DateTime? enrolledDate = null;
            if (session.PatientId.HasValue)
            {
                var patient = LookupPatient(session);
                // A patient identifier whose patient cannot be found throws NullReferenceException
                // here, which the top-level catch records.
                enrolledDate = patient.EnrolledDate.Date;
            }

            foreach (var item in operationItems)
            {
                var itemResult = ((DateRule) item).Execute(session.ExecutionDateTime, enrolledDate);

                if (ruleCondition == "or" && itemResult)
                {
                    result = true;

                    break;
                }

                if (ruleCondition == "and" && !itemResult)
                {
                    result = false;

                    break;
                }

                result = itemResult;
            }

            return result;
        }

        /// <summary>
        /// Executes a list of every rules.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="ruleCondition">The rule condition.</param>
        /// <param name="operationItems">A list containing the operational rules.</param>
        /// <returns>A value indicating the result of each operation.</returns>
        protected virtual bool ExecuteEveryRules(ExecutionSession session, string ruleCondition, List<IOperationItem> operationItems)
        {
            var result = false;

            foreach (var item in operationItems)
            {
                var itemResult = false;
                // A null rule from a mismatched item type throws on the switch below.
                var rule = item as EveryRule;
                switch (rule.Category)
                {
                    case EveryCategoryType.DateOnly:
                    case EveryCategoryType.Template:
                        itemResult = PerformEveryComparison(session, rule);
                        break;
                    case EveryCategoryType.DayOfWeek:
                        // FromDurationValue is compared to the DayOfWeek number, where Sunday is 0
                        // and Saturday is 6.
                        var dayOfTheWeek = (int)session.ExecutionDateTime.DayOfWeek == rule.FromDurationValue;
                        // Equal requires that day; any other operator requires any other day.
                        itemResult = rule.Operator == OperatorType.Equal ? dayOfTheWeek : !dayOfTheWeek;
                        break;
                }

                if (ruleCondition == "or" && itemResult)
                {
                    result = true;

                    break;
                }

                if (ruleCondition == "and" && !itemResult)
                {
                    result = false;

                    break;
                }

                result = itemResult;
            }

            return result;
        }

        /// <summary>
        /// Perform business rule every comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="rule">An EveryRule</param>
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformEveryComparison(ExecutionSession session, EveryRule rule)
        {
            // Interval rules need patient data, so a site-only run never matches.
            if (session.PatientId == null)
                return false;

            // Categories that are not handled, or identifiers that fail to parse, leave the
            // reference point at the current time; a lookup that finds nothing sets it to null
            // instead.
            DateTimeOffset? comparisonValue = DateTimeOffset.Now;

            switch (rule.SubCategory)
            {
                case DataCategoryType.SubjectInformation:
                    // An all-zero identifier selects the enrolment date instead of a patient
                    // attribute.
                    if (rule.SubCategoryValue == Guid.Empty.ToString())
                    {
                        comparisonValue = LookupPatient(session)?.EnrolledDate;
                    }
                    else if (Guid.TryParse(rule.SubCategoryValue, out Guid patientAttributeConfigurationDetailId))
                    {
                        var patientAttribute = LookupPatientAttribute(session, patientAttributeConfigurationDetailId);

                        comparisonValue = StringExtensions.ParseAttributeDateValue(patientAttribute?.AttributeValue);
                    }
                    break;
                case DataCategoryType.SubjectVisitDate:
                case DataCategoryType.SubjectVisitActivation:
                    if (Guid.TryParse(rule.SubCategoryValue, out Guid visitId))
                    {
                        var visit = LookupPatientVisit(session, visitId);
                        comparisonValue = rule.SubCategory == DataCategoryType.SubjectVisitDate ? visit?.VisitDate : visit?.ActivationDate;
                    }
                    break;
                case DataCategoryType.LastQuestionnaireCompletion:
                    if (Guid.TryParse(rule.SubCategoryValue, out Guid questionnaireId))
                    {
                        var diaryEntries = LookupDiaryEntries(session, questionnaireId);

                        comparisonValue = diaryEntries.OrderByDescending(de => de.CompletedTime).FirstOrDefault()?.CompletedTime;
                    }
                    break;
                case DataCategoryType.LastAlarm:
                    if (Guid.TryParse(rule.SubCategoryValue, out Guid mobileAlarmId))
                    {
                        var alarmSchedule = LookupAlarmSchedules(session, mobileAlarmId);

                        // The most recent retry across all schedules of the alarm is the reference
                        // point; alarm schedules are not filtered by patient.
                        comparisonValue = alarmSchedule.OrderByDescending(a => a.LastAlarmRetryTime).FirstOrDefault()?.LastAlarmRetryTime;
                    }
                    break;
            }

            // Dates are only comparisons if the user specified only date comparisons
            var dateOnlyComparison = rule.HasOnlyDateComparisons();

            // The interval is measured from the reference point found above; a null reference
            // point is passed through to IsWithinInterval unchanged.
            return session.ExecutionDateTime.IsWithinInterval(comparisonValue, rule.FromDurationValue, rule.FromDuration, rule.ForDurationValue, rule.ForDuration, dateOnlyComparison);
        }

        /// <summary>
        /// Performs a time or date comparison based upon a data category.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="dataCategory">The data category.</param>
        /// <param name="comparisonValue">The comparison identifier or value.</param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="durationValue">The duration value.</param>
        /// <param name="comparisonTime">The date/time being compared.</param>
        /// <param name="operatorType">The operator type.</param>
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only.</param>
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformDateTimeRuleComparisons(ExecutionSession session, DataCategoryType dataCategory, string comparisonValue, DurationType durationType, int durationValue, DateTime comparisonTime, OperatorType operatorType, bool dateOnlyComparison)
        {
            var result = false;

            switch (dataCategory)
            {
                case DataCategoryType.SubjectInformation:
                    // An all-zero comparison value selects the enrolment date; any other value
                    // must be a patient attribute identifier and throws FormatException if it does
                    // not parse.
                    result = session.PatientId == null ? false : 
                    (comparisonValue == Guid.Empty.ToString()) ? 
                        PerformPatientEnrollDateComparison(session, operatorType, durationType, durationValue, comparisonTime, dateOnlyComparison) : 
                        PerformPatientAttributeComparison(session, operatorType, durationType, durationValue, comparisonValue, comparisonTime, dateOnlyComparison);
                    break;
                case DataCategoryType.SubjectVisitDate:
                case DataCategoryType.SubjectVisitActivation:
                    result = session.PatientId == null ? false : 
                        PerformVisitPropertyComparision(session, operatorType, durationType, durationValue, dataCategory, comparisonValue, comparisonTime, dateOnlyComparison);
                    break;
                case DataCategoryType.LastQuestionnaireCompletion:
                    result = session.PatientId == null ? false : PerformDiaryEntryDateCompletedComparision(session, operatorType, durationType, durationValue, comparisonValue, comparisonTime, dateOnlyComparison);
                    break;
                case DataCategoryType.LastAlarm:
                    // Unlike the other categories, alarms are compared even without a patient,
                    // since schedules are looked up by alarm alone.
                    result = PerformAlarmScheduleRetryTimeComparision(session, operatorType, durationType, durationValue, comparisonValue, comparisonTime, dateOnlyComparison);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Executes a Patient enroll date comparision.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="operatorType">The comparison operator type.</param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="durationValue">The duration value.</param> 
        /// <param name="comparisonDate">The date being compared.</param> 
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only or also by time if populated.</param> 
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformPatientEnrollDateComparison(ExecutionSession session, OperatorType operatorType, DurationType durationType, int durationValue, DateTime comparisonDate, bool dateOnlyComparison)
        {
            var patient = LookupPatient(session);

            // The reference date is the enrolment date shifted by the configured duration, for
            // example enrolled 1 March with a duration of 7 days gives 8 March.
            var patientVisitActivationDate = DateTimeHelper.BuildComparisonDate(patient?.EnrolledDate, durationType, durationValue);

            // Value is read unconditionally, so a missing patient or a null built date throws
            // InvalidOperationException rather than returning false.
            return DateTimeHelper.CompareDateValues(comparisonDate, patientVisitActivationDate.Value, operatorType, dateOnlyComparison);
        }

        /// <summary>
        /// Executes a patient attribute comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="operatorType">The comparison operator type.</param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="durationValue">The duration value.</param>
        /// <param name="comparisonId">The patient attribute identifier.</param>
        /// <param name="comparisonValue">The comparison value.</param>
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only or also by time if populated.</param> 
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformPatientAttributeComparison(ExecutionSession session, OperatorType operatorType, DurationType durationType, int durationValue, string comparisonId, object comparisonValue, bool dateOnlyComparison = false)
        {
            var patientAttributeConfigurationDetailId = System.Guid.Parse(comparisonId);
            var result = false;

            var patientAttribute = LookupPatientAttribute(session, patientAttributeConfigurationDetailId);

            // A patient without this attribute never matches, whatever the operator.
            if (patientAttribute == null) return result;
            
            // The comparison value is boxed as object; only a DateTime value is compared, anything
            // else yields false.
            if (comparisonValue is DateTime)
            {
                var attributeDateValue = patientAttribute.AttributeValue.ParseAttributeDateValue();

                var comparisonDate = DateTimeHelper.BuildComparisonDate(attributeDateValue, durationType, durationValue);

                result = DateTimeHelper.CompareDateValues((DateTime) comparisonValue, comparisonDate, operatorType, dateOnlyComparison);
            }

            return result;
        }

        /// <summary>
        /// Executes a visit date comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="operatorType">The comparison operator type.</param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="durationValue">The duration value.</param>
        /// <param name="categoryType">The category type.</param>
        /// <param name="comparisonId">The visit identifier.</param>
        /// <param name="comparisonValue">The comparison value.</param>
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only or also by time if populated.</param> 
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformVisitPropertyComparision(ExecutionSession session, OperatorType operatorType, DurationType durationType, int durationValue, DataCategoryType categoryType, string comparisonId, object comparisonValue, bool dateOnlyComparison = false)
        {
            var visitId = System.Guid.Parse(comparisonId);

            var patientVisit = LookupPatientVisit(session, visitId);

            var result = false;

            if (comparisonValue is DateTime)
            {
                // The category picks which visit date anchors the duration; a missing visit passes
                // null into BuildComparisonDate.
                var patientVisitActivationDate = DateTimeHelper.BuildComparisonDate((categoryType == DataCategoryType.SubjectVisitDate) ? patientVisit?.VisitDate : patientVisit?.ActivationDate, durationType, durationValue);

                result = DateTimeHelper.CompareDateValues((DateTime) comparisonValue, patientVisitActivationDate, operatorType, dateOnlyComparison);
            }
            return result;
        }

        /// <summary>
        /// Executes a diary date completed comparison.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="operatorType">The comparison operator type.</param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="durationValue">The duration value.</param>
        /// <param name="comparisonId">The questionnaire identifier.</param>
        /// <param name="comparisonValue">The comparison value.</param>
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only or also by time if populated.</param> 
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformDiaryEntryDateCompletedComparision(ExecutionSession session, OperatorType operatorType, DurationType durationType, int durationValue, string comparisonId, DateTime comparisonValue, bool dateOnlyComparison = false)
        {
            var questionnaireId = System.Guid.Parse(comparisonId);

            var diaryEntries = LookupDiaryEntries(session, questionnaireId);
            // Only the latest completion counts; with no entries a null date goes into
            // BuildComparisonDate.
            var diaryEntry = diaryEntries.OrderByDescending(de => de.CompletedTime).FirstOrDefault();

            var diaryEntryDate = DateTimeHelper.BuildComparisonDate(diaryEntry?.CompletedTime, durationType, durationValue);

            return DateTimeHelper.CompareDateValues(comparisonValue, diaryEntryDate, operatorType, dateOnlyComparison);
        }

        /// <summary>
        /// Executes a alaram schedule retry time comparision.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="operatorType">The comparison operator type.</param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="durationValue">The duration value.</param>
        /// <param name="comparisonId">The alarm identifier.</param>
        /// <param name="comparisonValue">The comparison value.</param>
        /// <param name="dateOnlyComparison">A value indicating whether the comparison should be date only or also by time if populated.</param> 
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformAlarmScheduleRetryTimeComparision(ExecutionSession session, OperatorType operatorType, DurationType durationType, int durationValue, string comparisonId, DateTime comparisonValue, bool dateOnlyComparison = false)
        {
            var mobileAlarmId = System.Guid.Parse(comparisonId);

            var alarmSchedules = LookupAlarmSchedules(session, mobileAlarmId);
            var alarmSchedule = alarmSchedules.OrderByDescending(a => a.LastAlarmRetryTime).FirstOrDefault();

            var alarmSchedupeRetryTime = DateTimeHelper.BuildComparisonDate(alarmSchedule?.LastAlarmRetryTime, durationType, durationValue);

            return DateTimeHelper.CompareDateValues(comparisonValue, alarmSchedupeRetryTime, operatorType, dateOnlyComparison);
        }

        /// <summary>
        /// Performs a questionnaire data comparison based upon the answer's value type.
        /// </summary>
        /// <param name="answer">The answer being compared.</param>
        /// <param name="rule">The data comparison rule.</param>
        /// <param name="session">The business rule execution session.</param>
        /// <returns>A value indicating the result of the comparison.</returns>
        protected virtual bool PerformQuestionnaireDataComparison(IAnswer answer, DataComparisonRule rule, ExecutionSession session)
        {
            var result = false;

            // The value type string must match the configured question type exactly; unknown types
            // and answers that fail to parse compare false.
            switch (rule.OperationValueType)
            {
                case "min-max-input":
                    // The numeric picker saves its answer with a dot decimal separator, so it is
                    // parsed with the invariant culture, whatever the machine's culture settings.
                    if (double.TryParse(answer.FreeTextAnswer, NumberStyles.Float, CultureInfo.InvariantCulture, out double doubleValue))
                    {
                        result = doubleValue.CompareRuleValue(rule.OperationValue, rule.Operator);
                    }
                    break;
                case "duration-value":
                    if (DateTime.TryParse(answer.FreeTextAnswer, out DateTime durationValue))
                    {
                        var comparisonDate = DateTimeHelper.ParseDurationValue(rule.OperationValue.ToString());

                        result = DateTimeHelper.CompareDateValues(durationValue, comparisonDate, rule.Operator, false);
                    }
                    break;
                case "time-value":
                    if (DateTime.TryParse(answer.FreeTextAnswer, out DateTime timeValue))
                    {
                        // The rule value may refer to the enrolment date, so the patient is looked
                        // up whenever this run has a patient identifier.
                        var timeComparisonDate = DateTimeHelper.ParseTimeValue(DateTimeHelper.CheckForEnrolledDate(rule.OperationValue.ToString(), session.PatientId.HasValue ? LookupPatient(session)?.EnrolledDate : null, "dd/MMMM/yyyy"));

                        result = DateTimeHelper.CompareDateValues(timeValue, timeComparisonDate, rule.Operator, false);
                    }
                    break;
                case "date-value":
                    if (DateTime.TryParse(answer.FreeTextAnswer, out DateTime dateValue))
                    {
                        var comparisonDate = DateTimeHelper.ParseDateValue(DateTimeHelper.CheckForEnrolledDate(rule.OperationValue.ToString(), session.PatientId.HasValue ? LookupPatient(session)?.EnrolledDate : null, "dd/MMMM/yyyy"));

                        // Date values compare by date only, while duration and time values compare
                        // the full date-time.
                        result = DateTimeHelper.CompareDateValues(dateValue, comparisonDate, rule.Operator, true);
                    }
                    break;
                case "choices":
                    // Choice questions without a selected choice never match, regardless of
                    // operator.
                    if (answer.ChoiceId.HasValue)
                    {
                        result = answer.ChoiceId.CompareRuleValue(rule.OperationValue, rule.Operator);
                    }
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Looks up a business rule using an execution session.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="businessRuleId">The business rule identifier.</param>
        /// <returns>A <see cref="IBusinessRule" /> instance.</returns>
        protected virtual IBusinessRule LookupBusinessRule(ExecutionSession session, Guid businessRuleId)
        { 
            // Rules are cached in the session, so running several rules with one session fetches
            // each rule at most once; a rule not found is not cached and is fetched again on each
            // call.
            var rule = session.BusinessRules.FirstOrDefault(r => r.Id == businessRuleId);

            if (rule == null)
            {
                var businessRule = GetBusinessRule(businessRuleId);

                if (businessRule != null)
                {
                    session.BusinessRules.Add(businessRule);

                    rule = businessRule;
                }
            }

            return rule;
        }

        /// <summary>
        /// Looks up a patient using an execution session.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <returns>An <see cref="IPatient" /> instance.</returns>
        protected virtual IPatient LookupPatient(ExecutionSession session)
        {
            // A patient that is not found stays null, so every call retries GetPatient.
            if (session.Patient == null)
            {
                session.Patient = GetPatient(session.PatientId);
            }

            return session.Patient;
        }

        /// <summary>
        /// Looks up a patient attribute using an execution session.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="patientAttributeConfigurationDetailId">The patient attribute identifier.</param>
        /// <returns>An <see cref="IPatientAttribute" /> instance.</returns>
        protected virtual IPatientAttribute LookupPatientAttribute(ExecutionSession session, Guid patientAttributeConfigurationDetailId)
        {
            // The cache key includes the patient identifier, so a session reused for another
            // patient does not return the previous patient's attribute.
            var patientAttribute = session.PatientAttributes.FirstOrDefault(pa => pa.PatientId == session.PatientId && pa.PatientAttributeConfigurationDetailId == patientAttributeConfigurationDetailId);

            if (patientAttribute == null)
            {
                var patientAttr = GetPatientAttribute(session.PatientId, patientAttributeConfigurationDetailId);

                if (patientAttr != null)
                {
                    session.PatientAttributes.Add(patientAttr);

                    patientAttribute = patientAttr;
                }
            }

            return patientAttribute;
        }

        /// <summary>
        /// Looks up a patient visit using an execution session.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="visitId">The patient visit identifier.</param>
        /// <returns>An <see cref="IPatientVisit" /> instance.</returns>
        protected virtual IPatientVisit LookupPatientVisit(ExecutionSession session, Guid visitId)
        {
            var patientVisit = session.PatientVisits.FirstOrDefault(pv => pv.PatientId == session.PatientId && pv.VisitId == visitId);

            if (patientVisit == null)
            {
                var visit = GetPatientVisit(session.PatientId, visitId);

                if (visit != null)
                {
                    session.PatientVisits.Add(visit);

                    patientVisit = visit;
                }
            }

            return patientVisit;
        }

        /// <summary>
        /// Looks up patient diary entries using an execution session.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="questionnaireId">The questionnaire identifier.</param>
        /// <returns>A list of <see cref="IDiaryEntry" /> instances.</returns>
        protected virtual IEnumerable<IDiaryEntry> LookupDiaryEntries(ExecutionSession session, Guid questionnaireId)
        {
            // An empty result is indistinguishable from "not loaded yet", so a questionnaire
            // without entries is queried on every call, and the deferred Where re-filters the
            // cache each time it is enumerated.
            var diaryEntries = session.DiaryEntries.Where(de => de.PatientId == session.PatientId && de.QuestionnaireId == questionnaireId);

            if (!diaryEntries.Any())
            {
                var entries = GetDiaryEntries(session.PatientId, questionnaireId);

                // The fetched sequence is enumerated once here and again by the caller; callers
                // rely on GetDiaryEntries returning a repeatable sequence, never null.
                session.DiaryEntries.AddRange(entries);

                diaryEntries = entries;
            }

            return diaryEntries;
        }

        /// <summary>
        /// Looks up the alarm schedule using an execution session
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="alarmId">The alarm identifier.</param>
        /// <returns>A list of <see cref="IAlarmSchedule"/> instances</returns>
        protected virtual IEnumerable<IAlarmSchedule> LookupAlarmSchedules(ExecutionSession session, Guid alarmId)
        {
            // Schedules are cached by alarm only, not by patient.
            var alarmSchedules = session.AlarmSchedules.Where(a => a.MobileAlarmId == alarmId);

            if (!alarmSchedules.Any())
            {
                var schedules = GetAlarmSchedules(alarmId);

                session.AlarmSchedules.AddRange(schedules);

                alarmSchedules = schedules;
            }

            return alarmSchedules;
        }

        /// <summary>
        /// Looks up a site using an execution session.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <returns>An <see cref="ISite" /> instance.</returns>
        protected virtual ISite LookupSite(ExecutionSession session)
        {
            // A null SiteId matches no cached site and skips the fetch, so the result is null.
            var site = session.Sites.FirstOrDefault(s => s.Id == session.SiteId);

            if (site == null)
            {
                if (session.SiteId.HasValue)
                {
                    var siteEntity = GetSite(session.SiteId.Value);

                    if (siteEntity != null)
                    {
                        session.Sites.Add(siteEntity);
                    }

                    site = siteEntity;
                }
            }

            return site;
        }

        /// <summary>
        /// Converts a business rule's serialized JSON into a C#-compatible object.
        /// </summary>
        /// <param name="session">The business rule execution session.</param>
        /// <param name="businessRuleId">The business rule identifier.</param>
        /// <returns>A <see cref="RuleItem" /> instance containing the rules and children rules.</returns>
        public virtual RuleItem GetParsedBusinessRule(ExecutionSession session, Guid businessRuleId)
        {
            var rule = LookupBusinessRule(session, businessRuleId);

            // A rule that cannot be found throws here instead of returning null, unless ParseJson
            // handles a null receiver.
            return rule.ParseJson();
        }
    }
}
