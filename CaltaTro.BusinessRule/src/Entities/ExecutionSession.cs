/*
 * Bundles the data a rule run works from: the evaluation time, patient and site ids, the patient
 * object, and lists of rules, attributes, visits, diary entries, answers, alarm schedules and
 * sites. Every list property starts as an empty list, so unset collections read as empty instead
 * of null.
 */
using System;
using System.Collections.Generic;
using CaltaTro.BusinessRule.Enums;
using CaltaTro.BusinessRule.Interfaces;

namespace CaltaTro.BusinessRule.Entities
{
    public class ExecutionSession
    {
        public DateTime ExecutionDateTime { get; set; }
        /// <summary>
        /// These nullable ids sit beside Patient, which has its own non-nullable Id and SiteId;
        /// nothing in this class keeps the two in step.
        /// </summary>
        public Guid? PatientId { get; set; }
        public Guid? SiteId { get; set; }
        public IPatient Patient { get; set; }

        public List<IBusinessRule> BusinessRules { get; set; } = new List<IBusinessRule>();
        public List<IPatientAttribute> PatientAttributes { get; set; } = new List<IPatientAttribute>();
        public List<IPatientVisit> PatientVisits { get; set; } = new List<IPatientVisit>();
        public List<IDiaryEntry> DiaryEntries { get; set; } = new List<IDiaryEntry>();
        public List<IAnswer> CurrentDiaryAnswers { get; set; } = new List<IAnswer>();
        public List<IAnswer> CurrentPageAnswers { get; set; } = new List<IAnswer>();
        public List<IAlarmSchedule> AlarmSchedules { get; set; } = new List<IAlarmSchedule>();
        public List<ISite> Sites { get; set; } = new List<ISite>();
    }
}
