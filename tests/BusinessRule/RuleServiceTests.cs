/*
 * Checks rule evaluation by serializing a group of rule items into a rule's JSON, handing it to a
 * RuleServiceBase subclass whose lookups answer from fields each test sets, and calling
 * ExecuteBusinessRule with an ExecutionSession that carries the date, the patient id and the
 * current page answers. Each test builds the service with Service, fills a session, then asserts
 * through Run, which also requires that no exception was reported. The expected true and false
 * outcomes pin down how each item type compares its inputs without naming what the numeric column
 * values stand for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.BusinessRule.Entities;
using CaltaTro.BusinessRule.Factories;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.BusinessRule.Services;
using Newtonsoft.Json;
using Xunit;

namespace CaltaTro.Tests.BusinessRule
{
    /// <summary>
    /// Runs stored rule items through RuleServiceBase and BusinessRuleOperationFactory, the way the
    /// app's BusinessRuleService does, with the rule and patient held in memory.
    /// </summary>
    public class RuleServiceTests
    {
        /// <summary>
        /// Minimal rule record: the service finds it by Id and reads the serialized item group from
        /// JSONBlob.
        /// </summary>
        class Rule : IBusinessRule { public Guid Id { get; set; } public string JSONBlob { get; set; } }

        /// <summary>
        /// Patient with only what the days-since test needs: the id the lookup matches and the
        /// enrolled date the item reads.
        /// </summary>
        class Patient : IPatient
        {
            public Guid Id { get; set; }
            public DateTimeOffset EnrolledDate { get; set; }
            public int PatientStatusTypeId { get; set; }
            public Guid SiteId { get; set; }
        }

        /// <summary>
        /// Answer placed in the session's current page answers, where the data item finds it by
        /// QuestionId and reads FreeTextAnswer.
        /// </summary>
        class Answer : IAnswer
        {
            public Guid Id { get; set; }
            public Guid QuestionId { get; set; }
            public Guid DiaryEntryId { get; set; }
            public Guid? ChoiceId { get; set; }
            public string FreeTextAnswer { get; set; }
            public int? AnswerOrder { get; set; }
        }

        /// <summary>
        /// The held rule or patient is returned only when the id matches; every other source gives
        /// null or an empty sequence, so an item that reads visits, attributes, diary entries,
        /// alarms or sites sees nothing stored.
        /// </summary>
        class MemoryRuleService : RuleServiceBase
        {
            public IBusinessRule Rule;
            public IPatient Patient;
            public MemoryRuleService() : base(new BusinessRuleOperationFactory()) { }
            protected override IBusinessRule GetBusinessRule(Guid businessRuleId) => Rule?.Id == businessRuleId ? Rule : null;
            /// <summary>
            /// A session without PatientId gets null here even when a patient is held, since a Guid
            /// compared with a null Guid? is never equal.
            /// </summary>
            protected override IPatient GetPatient(Guid? patientId) => Patient?.Id == patientId ? Patient : null;
            protected override IPatientAttribute GetPatientAttribute(Guid? patientId, Guid id) => null;
            protected override IPatientVisit GetPatientVisit(Guid? patientId, Guid visitId) => null;
            protected override IEnumerable<IDiaryEntry> GetDiaryEntries(Guid? patientId, Guid questionnaireId) => Enumerable.Empty<IDiaryEntry>();
            protected override IAnswer GetDiaryEntryAnswer(Guid diaryEntryId, Guid questionId) => null;
            protected override IEnumerable<IAnswer> GetAnswersFromDiaryEntries(List<Guid> diaryEntryIds, Guid questionId) => Enumerable.Empty<IAnswer>();
            protected override IEnumerable<IAlarmSchedule> GetAlarmSchedules(Guid alarmId) => Enumerable.Empty<IAlarmSchedule>();
            protected override ISite GetSite(Guid siteId) => null;
        }

        /// <summary>
        /// Builds one item of the given entity type, each tuple becoming a named column with its
        /// raw value, as the stored JSON holds them.
        /// </summary>
        static RuleItem Item(string entity, params (string Name, object Value)[] columns) =>
            new RuleItem { Entity = entity, Columns = columns.Select(c => new RuleColumn { Name = c.Name, Value = c.Value }).ToList() };

        /// <summary>
        /// Wraps the items in one group whose Condition ("and" or "or") joins their results, and
        /// stores the group as a new rule's JSON under a fresh id.
        /// </summary>
        static MemoryRuleService Service(string condition, params RuleItem[] items) => new MemoryRuleService
        {
            Rule = new Rule { Id = Guid.NewGuid(), JSONBlob = JsonConvert.SerializeObject(new RuleItem { Condition = condition, Rules = items.ToList() }) }
        };

        /// <summary>
        /// Always passes true as the second argument; the last test shows that null there makes the
        /// result carry an exception.
        /// </summary>
        static bool? Run(MemoryRuleService service, ExecutionSession session)
        {
            var result = service.ExecuteBusinessRule(service.Rule.Id, true, session);
            // A failing rule reports its exception in the result instead of throwing, so it is
            // checked for absence before the outcome is trusted.
            Assert.Null(result.Exception);
            return result.ExecutionResult;
        }

        [Theory]
        [InlineData("7", true)]
        [InlineData("3", false)]
        public void DataComparisonComparesTheCurrentAnswerWithTheRuleValue(string answer, bool expected)
        {
            var questionId = Guid.NewGuid();
            // The item compares the current page's answer to this question with min-max-input 5
            // under comparison 2; the cases expect answer 7 to hold and 3 not to.
            var service = Service("and", Item("data",
                ("questionnaire-response-type", "Current"), ("comparison", 2), ("questions", questionId.ToString()),
                ("questionnaire", Guid.NewGuid().ToString()), ("min-max-input", 5)));
            var session = new ExecutionSession { ExecutionDateTime = DateTime.Now };
            // No patient is set, so the answer comes only from the session's current page.
            session.CurrentPageAnswers.Add(new Answer { QuestionId = questionId, FreeTextAnswer = answer });

            Assert.Equal(expected, Run(service, session));
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(5, false)]
        [InlineData(-5, false)]
        public void DateWindowHoldsOnlyBetweenItsBounds(int daysFromToday, bool expected)
        {
            // Two date items joined by "and", with TODAY tokens a day back and a day ahead: the
            // session date moves while the tokens do not, and only the unmoved date is expected to
            // hold, five days either way failing.
            var service = Service("and",
                Item("date", ("comparison", 2), ("date-value", "{{TODAY-1d:0m:0y}}")),
                Item("date", ("comparison", 3), ("date-value", "{{TODAY+1d:0m:0y}}")));

            Assert.Equal(expected, Run(service, new ExecutionSession { ExecutionDateTime = DateTime.Now.AddDays(daysFromToday) }));
        }

        [Theory]
        [InlineData(10, true)]
        [InlineData(3, false)]
        public void DaysSinceEnrolmentComparesWithTheEnrolledDatePlusTheDuration(int enrolledDaysAgo, bool expected)
        {
            // Enrolled 10 or 3 days ago; the item adds the duration given by date-duration and
            // value to the enrolled date and compares it with the execution date, expecting 10
            // days ago to hold and 3 not.
            var patient = new Patient { Id = Guid.NewGuid(), EnrolledDate = DateTimeOffset.Now.AddDays(-enrolledDaysAgo) };
            var service = Service("and", Item("daysSince",
                ("sub-category", 0), ("subject-information", Guid.Empty.ToString()), ("comparison", 2), ("date-duration", 2), ("value", 7)));
            service.Patient = patient;

            // The session's PatientId is what the lookup matches to return this patient.
            Assert.Equal(expected, Run(service, new ExecutionSession { ExecutionDateTime = DateTime.Now, PatientId = patient.Id }));
        }

        [Fact]
        public void EveryDayOfWeekEqualHoldsOnThatDayOnly()
        {
            // A fixed date rather than the clock makes the weekday known, so the named day holds
            // and the day after does not.
            var monday = new DateTime(2026, 12, 14, 9, 0, 0);
            var service = Service("and", Item("every", ("every-category", 2), ("every-dow-value", "mon"), ("every-dow-operator", 0)));

            Assert.True(Run(service, new ExecutionSession { ExecutionDateTime = monday }));
            Assert.False(Run(service, new ExecutionSession { ExecutionDateTime = monday.AddDays(1) }));
        }

        [Fact]
        public void OrGroupHoldsWhenOneItemHoldsAndMissingInclusiveFlagIsReported()
        {
            // With "or", the item three days ahead fails at the current date while the one at
            // today holds, so the group holds.
            var service = Service("or",
                Item("date", ("comparison", 0), ("date-value", "{{TODAY+3d:0m:0y}}")),
                Item("date", ("comparison", 0), ("date-value", "{{TODAY+0d:0m:0y}}")));

            Assert.True(Run(service, new ExecutionSession { ExecutionDateTime = DateTime.Now }));
            // Passing null for the flag, with an empty session, makes ExecuteBusinessRule report
            // an exception in its result rather than return a value.
            Assert.NotNull(service.ExecuteBusinessRule(service.Rule.Id, null, new ExecutionSession()).Exception);
        }
    }
}
