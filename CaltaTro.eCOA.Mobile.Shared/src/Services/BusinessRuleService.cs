/*
 * Supplies the data lookups that the rule base class declares as overridable hooks, reading rules,
 * alarm schedules, diary entries, answers, patients, attributes, visits and sites from one SQLite
 * connection. The raw SQL queries bind their arguments to the ? placeholders by position, so
 * argument order must follow placeholder order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.BusinessRule.Services;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class BusinessRuleService : RuleServiceBase, IRuleService
    {
        /// <summary>
        /// Connection taken from the constructor and shared by every lookup; this class never opens
        /// or closes it.
        /// </summary>
        private readonly SQLiteConnectionWithLock db;

        public BusinessRuleService(SQLiteConnectionWithLock sqliteConnection, IBusinessRuleOperationFactory factory)
            : base(factory)
        {
            db = sqliteConnection;
        }

        protected override IEnumerable<IAlarmSchedule> GetAlarmSchedules(Guid alarmId)
        {
            // The table query is returned unrun and executes only when the caller enumerates it.
            return db.Table<MobileAlarmSchedule>()
                   .Where(ma => ma.MobileAlarmId == alarmId);
        }

        protected override IBusinessRule GetBusinessRule(Guid businessRuleId)
        {
            return db.Find<Models.BusinessRule>(businessRuleId);
        }

        protected override IEnumerable<IDiaryEntry> GetDiaryEntries(Guid? patientId, Guid questionnaireId)
        {
            // A null patientId binds as NULL, and PatientId = NULL is never true in SQL, so that
            // call yields no entries.
            return db.Query<DiaryEntry>("SELECT * FROM DiaryEntry de WHERE de.PatientId = ? AND de.QuestionnaireId = ?", new object[] 
                                                    {
                                                        patientId,
                                                        questionnaireId
                                                    });
        }

        protected override IPatient GetPatient(Guid? patientId)
        {
            return db.Find<Patient>(patientId);
        }

        protected override IPatientAttribute GetPatientAttribute(Guid? patientId, Guid patientAttributeConfigurationDetailId)
        {
            // Only the first matching row is returned, or null when none exists.
            return db.Query<PatientAttribute>("SELECT * FROM PatientAttribute pa WHERE pa.PatientId = ? AND pa.PatientAttributeConfigurationDetailId = ?", new object[]
                                                    {
                                                        patientId,
                                                        patientAttributeConfigurationDetailId
                                                    }).FirstOrDefault();
        }

        protected override IPatientVisit GetPatientVisit(Guid? patientId, Guid visitId)
        {
            return db.Query<PatientVisit>("SELECT * FROM PatientVisit pv WHERE pv.PatientId = ? AND pv.VisitId = ?", new object[]
                                                    {
                                                        patientId,
                                                        visitId
                                                    }).FirstOrDefault();
        }

        protected override IEnumerable<IAnswer> GetAnswersFromDiaryEntries(List<Guid> diaryEntries, Guid questionId)
        {
            var result = Enumerable.Empty<IAnswer>();

            // With no ids the empty sequence is returned without querying.
            if (diaryEntries.Any())
            {
                // One placeholder per id: three diary entries give IN (?,?,?), and the question id
                // fills a fourth placeholder.
                var query =
                    string.Format(
                        "SELECT * FROM Answer a WHERE a.DiaryEntryId IN ({0}) AND a.questionId = ? AND a.IsArchived=false",
                        string.Join(",", diaryEntries.Select(d => "?")));
                // The question id goes last so it matches the placeholder after the IN list.
                var args = diaryEntries.Select(d => (object)d.ToString()).Concat(new object[] { questionId.ToString() }).ToArray();

                result = db.Query<Answer>(query, args);
            }

            return result;
        }

        protected override IAnswer GetDiaryEntryAnswer(Guid diaryEntryId, Guid questionId)
        {
            // The archived filter is a literal, so only diaryEntryId and questionId are bound, in
            // that order; the first unarchived match is returned.
            return db.Query<Answer>(
                "SELECT * FROM Answer a WHERE a.DiaryEntryId = ? AND a.IsArchived=false AND a.questionId = ?",
                new object[]
                {
                                                        diaryEntryId,
                                                        questionId
                }).FirstOrDefault();
        }

        protected override ISite GetSite(Guid siteId)
        {
            // Yields null when no site has this id.
            return db.Table<Site>().FirstOrDefault(s => s.Id.Equals(siteId));
        }
    }
}
