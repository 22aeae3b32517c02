using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.BusinessRule.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services.Base;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    /// <summary>
    /// This is an abstraction for use by the screen report app. It modifies fetched resources to enable them
    /// to work with the screen report app. 
    /// </summary>
    public class ScreenReportPatientVisitService : PatientVisitService, IPatientVisitService
    {
        public ScreenReportPatientVisitService(SQLite.Net.SQLiteConnectionWithLock sqliteConnection, ILanguageService languageService,
            IRuleService businessRuleService, IQuestionService questionService) : base(sqliteConnection, languageService, businessRuleService, questionService)
        {
        }

        /// <summary>
        /// Picks the first visit after the furthest completed scheduled visit; unscheduled visits
        /// never set that stopping point.
        /// </summary>
        public override PatientVisit GetNextPredictedPatientVisit(Patient patient)
        {
            // We want to stop at the first complete visit, per the Methodology for SI-806
            var currentPatientVisitsForPatient = GetAllPatientVisits(patient.Id);
            // Get completed scheduled visits
            var completedScheduledVisitsForPatient = currentPatientVisitsForPatient.Where(pv => pv.Visit.IsScheduled && NonEditablePatientVisitStatusTypeIds.Contains(pv.PatientVisitStatusTypeId));

            // Latest completed scheduled visit by date, or null when the patient has none
            // completed.
            var lastCompletedScheduledPatientVisit = completedScheduledVisitsForPatient
                .OrderBy(pv => pv.VisitDate)
                .LastOrDefault();

            // If the maximum visit date has a corresponding visit that is for an unscheduled visit that is later in the study than the completed scheduled visit,
            // then take the max visit order as the corresponding visit order for the unscheduled visit
            if (completedScheduledVisitsForPatient
                .Any(cv => cv.Visit.VisitOrder > lastCompletedScheduledPatientVisit.Visit.VisitOrder))
            {
                // A visit completed later in the study may carry an earlier date, so visit order
                // wins. E.g. orders 3 (10 May) and 5 (2 May) give order 5.
                lastCompletedScheduledPatientVisit = completedScheduledVisitsForPatient
                    .OrderBy(pv => pv.Visit.VisitOrder)
                    .LastOrDefault();
            }

            // With nothing completed this stays 0, so the lowest-ordered visit above 0 is
            // returned.
            int lastVisitOrder = 0;
            if (lastCompletedScheduledPatientVisit != null)
            {
                lastVisitOrder = lastCompletedScheduledPatientVisit.Visit.VisitOrder;
            }

            // Get the next visit following the lastCompletedScheduledPatientVisit
            return currentPatientVisitsForPatient.OrderBy(pv => pv.Visit.VisitOrder)
                .FirstOrDefault(pv => pv.Visit.VisitOrder > lastVisitOrder);
        }

        public override List<PatientVisit> GetAvailablePatientVisits(Patient patient)
        {
            var availablePatientVisitsForPatient = new List<PatientVisit>();

            // Lazy query; the loop below runs it again, so each enumeration reads fresh rows.
            var patientVisits = db.Table<PatientVisit>()
                .Where(pv => pv.PatientId == patient.Id);
            var visitIds = patientVisits.Select(pv => pv.VisitId);
            var visits = db.Table<Visit>()
                .Where(v => visitIds.Contains(v.Id)).ToList();

            bool isNextScheduled = true;
            foreach (var patientVisit in patientVisits)
            {
                // Single throws if a visit row is missing or its id appears twice.
                patientVisit.Visit = visits.Single(v => v.Id == patientVisit.VisitId);
                if (!isNextScheduled)
                {
                    availablePatientVisitsForPatient.Add(patientVisit);
                    continue;
                }
                // Only the first row enumerated is flagged, before the sort, so the flag follows
                // table order, not visit order.
                patientVisit.IsNextScheduled = true;
                isNextScheduled = false;
                availablePatientVisitsForPatient.Add(patientVisit);
            }

            // Every patient visit is returned; the flag marks one, and ordering is by visit order.
            return availablePatientVisitsForPatient.OrderBy(pv => pv.Visit.VisitOrder).ToList();
        }
    }
}
