/*
 * Backs a screen for recording an unscheduled patient visit. LoadState resets the form to the
 * current time, a localized unscheduled visit type, empty notes and the unscheduled visit's
 * questionnaire list. SaveVisitCommand builds a PatientVisit from that state and hands it to the
 * patient-visit service. A failed save keeps the user on the page with the error flag set, while a
 * successful save or BackCommand returns to the visit management screen. LoadState has to run
 * before a save, because it sets the time the new visit records.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class AddEditVisitVm : BaseViewModel
    {
        /// <summary>
        /// Supplies the unscheduled visit, visit status types and persistence. It is read in
        /// LoadState and again in SaveVisit, so each call sees whatever the service returns at that
        /// moment.
        /// </summary>
        private readonly IPatientVisitService _patientVisitService;
        private List<Questionnaire> visitForms;
        private string visitType;
        /// <summary>
        /// Localized display text for the date. It is derived from visitDateValue and is never read
        /// back when saving.
        /// </summary>
        private string visitDate;
        /// <summary>
        /// The time written into the saved visit. Only LoadState assigns it.
        /// </summary>
        private DateTime visitDateValue;
        private string visitNotes;
        /// <summary>
        /// Bound flag for the save-failure message. LoadState clears it, and SaveVisit sets it only
        /// when the service reports an invalid save.
        /// </summary>
        private bool showAddEditVisitError;

        private RelayCommand backCommand;
        private RelayCommand saveVisitCommand;

        public AddEditVisitVm(IPatientVisitService patientVisitService, ILoggingService loggingService) : base(loggingService)
        {
            _patientVisitService = patientVisitService;
        }

        #region Properties

        public List<Questionnaire> VisitForms
        {
            get { return visitForms; }
            set
            {
                visitForms = value;
                RaisePropertyChanged(() => VisitForms);
            }
        }

        public string VisitType
        {
            get { return visitType; }
            set
            {
                visitType = value;
                RaisePropertyChanged(() => VisitType);
            }
        }

        public string VisitDate
        {
            get { return visitDate; }
            set
            {
                visitDate = value;
                RaisePropertyChanged(() => VisitDate);
            }
        }

        public string VisitNotes
        {
            get { return visitNotes; }
            set
            {
                visitNotes = value;
                RaisePropertyChanged(() => VisitNotes);
            }
        }

        public bool ShowAddEditVisitError
        {
            get { return showAddEditVisitError; }
            set
            {
                showAddEditVisitError = value;
                RaisePropertyChanged(() => ShowAddEditVisitError);
            }
        }

        public string AddEditVisitPageTitle
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.VisitSetup); }
        }

        public string AddEditVisitInstructions
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.EnterVisitDetails); }
        }

        public string VisitDetailsHeaderText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.VisitDetails); }
        }

        public string VisitFormsHeaderText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.VisitForms); }
        }

        public string VisitTypeText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.VisitType); }
        }

        public string VisitDateText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.VisitDate); }
        }

        public string VisitNotesText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.VisitNotes); }
        }

        public string SaveVisitButtonText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.Confirm); }
        }

        public string AddEditVisitErrorText
        {
            get { return LanguageService.GetGlobalizationResource(LocalizationKeys.FailedSaveVisit); }
        }
        #endregion

        #region Method

        /// <summary>
        /// Builds a new completed, unscheduled visit for the current patient from the form state,
        /// then either flags an error or navigates away.
        /// </summary>
        void SaveVisit()
        {
            var unscheduledVisit = _patientVisitService.GetUnscheduledVisit();
            var visitStatusType = _patientVisitService.GetVisitStatusType(PatientVisitStatusType.Complete.Id);
            // Each call makes a fresh Guid, so saving twice creates two separate records. IsDirty
            // is set and SyncVersion starts at zero for this locally created record. DateTime.Now
            // has Local kind, so the DateTimeOffset takes the device's local offset before the
            // helper converts it.
            var visit = new PatientVisit
                            {
                                Id = Guid.NewGuid(),
                                PatientId = CurrentPatient.Id,
                                VisitId = unscheduledVisit.Id,
                                VisitDate = DateTimeHelper.GetLocalTimeByTimeZone(new DateTimeOffset(visitDateValue)),
                                Notes = visitNotes,
                                PatientVisitStatusTypeId = visitStatusType.Id,
                                IsDirty = true,
                                SyncVersion = 0,
                                ConfigurationId = AppHelper.ConfigurationId
                            };

            // On an invalid result the method returns before navigation, so the user stays on the
            // page with the notes still entered.
            if (!_patientVisitService.SavePatientVisit(visit, CurrentUser, null).IsValid())
            {
                ShowAddEditVisitError = true; 
                return;
            }

            NavigateToManageVisits();
        }

        /// <summary>
        /// Created on first read and cached in the field, so bindings always get the same command
        /// instance.
        /// </summary>
        public RelayCommand BackCommand
        {
            get
            {
                return backCommand ?? (backCommand = new SingleClickCommand(
                    () =>
                    {
                        NavigateToManageVisits();
                    }));
            }
        }

        /// <summary>
        /// Created lazily and cached like BackCommand; it only forwards to SaveVisit.
        /// </summary>
        public RelayCommand SaveVisitCommand
        {
            get
            {
                return saveVisitCommand ?? (saveVisitCommand = new SingleClickCommand(
                    () =>
                    {
                        SaveVisit();
                    }));
            }
        }

        private void NavigateToManageVisits()
        {
            Navigate<AddEditVisitVm, ManageVisitsVm>();
        }
        #endregion

        /// <summary>
        /// Resets every editable value on each visit to the page, so state from an earlier visit
        /// does not carry over.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<AddEditVisitVm>(navParameter, state, session);
            ShowAddEditVisitError = false;
            VisitType = LanguageService.GetGlobalizationResource(LocalizationKeys.Unscheduled);
            // Captured once so that the displayed date and the saved value come from the same
            // instant.
            visitDateValue = DateTime.Now;
            VisitDate = LanguageService.GetTranslatedDateString(DateTimeHelper.GetLocalTimeByTimeZone(DateTimeHelper.GetLocalTimeByTimeZone(visitDateValue)), false);
            VisitNotes = null;

            var unscheduledVisit = _patientVisitService.GetUnscheduledVisit();
            // A null questionnaire set becomes an empty list, so the bound list is never null.
            VisitForms = unscheduledVisit.Questionnaires != null ? unscheduledVisit.Questionnaires.ToList() : new List<Questionnaire>();
        }

        /// <summary>
        /// Nothing here needs refreshing beyond what LoadState sets.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
