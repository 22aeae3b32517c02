/*
 * Patient visit operations. It lists available and scheduled visits and finds the last activated
 * or completed visit. It predicts the next visit and projects a patient's visit schedule. It saves
 * visits for a study user, validates and activates a visit, and checks whether a visit is in its
 * window.
 */
using System;
using System.Collections.Generic;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public interface IPatientVisitService
    {
        List<PatientVisit> GetAvailablePatientVisits(Patient patient);

        List<Visit> GetAllScheduledVisits();

        PatientVisit GetLastActivatedPatientVisit(Guid patientId);

        PatientVisit GetLastCompletedPatientVisit(Guid patientId);

        PatientVisit GetNextPredictedPatientVisit(Patient patient);

        Visit GetUnscheduledVisit();

        PatientVisitStatusType GetVisitStatusType(int patientVisitStatusTypeId);

        void ProjectPatientVisitSchedule(Patient patient);

        void ProjectPatientVisitSchedule(Patient patient, PatientVisit currentPatientVisit);

        /// <summary>
        /// Saving returns a TransactionObject. The patient is optional and isVisitCloseout defaults
        /// to false.
        /// </summary>
        TransactionObject SavePatientVisit(PatientVisit patientVisit, StudyUser currentUser, Patient patient = null, bool isVisitCloseout = false);

        PatientVisit GetPatientVisit(Guid id);

        PatientVisit GetPatientVisit(Guid visitId, Guid patientId);

        void CheckForReviewQuestionnaire(DiaryEntry diary);

        /// <summary>
        /// The validation result's implemented interface tells success, failure with errors, or
        /// warning. Validation is a separate call from ActivatePatientVisit.
        /// </summary>
        IValidationResult ValidatePatientVisitActivation(Patient currentPatient, PatientVisit selectedPatientVisit);

        void ActivatePatientVisit(Patient currentPatient, PatientVisit patientVisit, bool updateOtherVisitStatus = false);

        bool IsVisitInWindow(PatientVisit patientVisit);
    }
}
