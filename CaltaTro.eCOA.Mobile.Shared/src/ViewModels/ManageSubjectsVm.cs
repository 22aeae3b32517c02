/*
 * Drives the subject selection page for a site: it lists the site's active patients, shows a
 * preview of the one tapped and moves on to visit management once a subject is chosen. LoadState
 * resets the selection, clears CurrentPatient and refills the list through UpdateUI. The selection
 * command stores the patient and calls Load, which fills the preview fields from the visit
 * service. NextCommand reloads the chosen patient by id into CurrentPatient before navigating, and
 * CreatePatientCommand opens the subject editor with this page recorded as the page it came from.
 */
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.Config.Enums;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ManageSubjectsVm : BaseViewModel
    {
        private readonly IPatientService _patientService;
        private readonly IPatientVisitService _patientVisitService;
        private readonly ILanguageService _languageService;

        public ManageSubjectsVm(IPatientService patientService, 
            IPatientVisitService patientVisitService,
            IMobileAlarmService mobileAlarmService,
            ILanguageService languageService,
            ILoggingService loggingService) : base(loggingService)
        {
            _patientService = patientService;
            _patientVisitService = patientVisitService;
            _languageService = languageService;
        }

        /// <summary>
        /// Initialised to an empty collection because UpdateUI clears and adds to this collection
        /// in place and needs it to be non-null.
        /// </summary>
        private ObservableCollection<Patient> patients = new ObservableCollection<Patient>();

        public ObservableCollection<Patient> Patients
        {
            get { return patients; }
            set
            {
                patients = value;
                RaisePropertyChanged(() => Patients);
            }
        }

        private Patient selectedPatient;
        public Patient SelectedPatient
        {
            get { return selectedPatient; }
            set { selectedPatient = value;
                RaisePropertyChanged(() => SelectedPatient);
            }
        }

        private bool showErrorSubjectSelection;
        public bool ShowErrorSubjectSelection
        {
            get { return showErrorSubjectSelection; }
            set
            {
                showErrorSubjectSelection = value;
                RaisePropertyChanged(() => ShowErrorSubjectSelection);
            }
        }

        private bool isSubjectSelected;
        public bool IsSubjectSelected
        {
            get { return isSubjectSelected; }
            set
            {
                isSubjectSelected = value;
                RaisePropertyChanged(() => IsSubjectSelected);
            }
        }

        private string selectedSubjectText;
        public string SelectedSubjectText
        {
            get { return selectedSubjectText; }
            set
            {
                selectedSubjectText = value;
                RaisePropertyChanged(() => SelectedSubjectText);
            }
        }

        private string subjectNumber;
        public string SubjectNumber
        {
            get { return subjectNumber; }
            set
            {
                subjectNumber = value;
                RaisePropertyChanged(() => SubjectNumber);
            }
        }

        private string lastCompletedVisit;
        public string LastCompletedVisit
        {
            get { return lastCompletedVisit; }
            set
            {
                lastCompletedVisit = value;
                RaisePropertyChanged(() => LastCompletedVisit);
            }
        }

        private string lastVisitDate;
        public string LastVisitDate
        {
            get { return lastVisitDate; }
            set
            {
                lastVisitDate = value;
                RaisePropertyChanged(() => LastVisitDate);
            }
        }

        private string nextScheduledVisit;
        public string NextScheduledVisit
        {
            get { return nextScheduledVisit; }
            set
            {
                nextScheduledVisit = value;
                RaisePropertyChanged(() => NextScheduledVisit);
            }
        }

        private string nextScheduledVisitDate;
        public string NextScheduledVisitDate
        {
            get { return nextScheduledVisitDate; }
            set
            {
                nextScheduledVisitDate = value;
                RaisePropertyChanged(() => NextScheduledVisitDate);
            }
        }

        private bool showLastCompletedVisit;
        public bool ShowLastCompletedVisit
        {
            get { return showLastCompletedVisit; }
            set
            {
                showLastCompletedVisit = value;
                RaisePropertyChanged(() => ShowLastCompletedVisit);
            }
        }

        private bool showNextScheduledVisit;
        public bool ShowNextScheduledVisit
        {
            get { return showNextScheduledVisit; }
            set
            {
                showNextScheduledVisit = value;
                RaisePropertyChanged(() => ShowNextScheduledVisit);
            }
        }

        private bool showLastVisitDate;
        public bool ShowLastVisitDate
        {
            get { return showLastVisitDate; }
            set
            {
                showLastVisitDate = value;
                RaisePropertyChanged(() => ShowLastVisitDate);
            }
        }

        public string SelectedSubjectErrorText => LanguageService.GetGlobalizationResource("PleaseSelectSubject");
        public string SubjectManagementPageTitle => LanguageService.GetGlobalizationResource("SubjectSelection");
        public string SelectSubjectInstructions => LanguageService.GetGlobalizationResource("SelectSubject");
        public string SubjectPreviewHeader => LanguageService.GetGlobalizationResource("SubjectPreview");
        public string ButtonCreatePatientText => LanguageService.GetGlobalizationResource("CreateNewSubject");
        public string SubjectPreviewHeaderText => "Subject Preview";
        public string SubjectNumberPreviewText => "Subject Number:";
        public string LanguagePreviewText => "Language:";
        public string LastCompletedVisitPreviewText => "Last Completed Visit:";
        public string LastVisitDatePreviewText => "Last Visit Date:";
        public string NextScheduledVisitPreviewText => "Next Scheduled Visit:";
        public string NextScheduledVisitDatePreviewText => "Next Visit Date:";

        private RelayCommand<Patient> patientSelectedCommand;
        public RelayCommand<Patient> PatientSelectedCommand
        {
            get
            {
                // A non-null patient becomes the selection and fills the preview. Null clears the
                // selection flag, the patient and the text, but leaves the preview fields from the
                // previous patient as they were.
                return patientSelectedCommand ?? (patientSelectedCommand = new SingleClickCommand<Patient>(patient =>
                {
                    if (patient != null)
                    {
                        IsSubjectSelected = true;
                        // Load reads the selectedPatient field, so this assignment has to come
                        // before it. The SubjectIsSelected resource is then used as a format
                        // string whose first placeholder receives the patient number.
                        SelectedPatient = patient;
                        Load(selectedPatient);
                        SelectedSubjectText = string.Format(LanguageService.GetGlobalizationResource("SubjectIsSelected"), SelectedPatient.PatientNumber);
                        // A successful selection hides any selection error that NextCommand showed
                        // earlier.
                        ShowErrorSubjectSelection = false;
                    }
                    else
                    {
                        IsSubjectSelected = false;
                        SelectedPatient = null;
                        SelectedSubjectText = null;
                    }
                }));
            }
        }

        /// <summary>
        /// Expects a non-null patient, whose Id and PatientNumber are read directly. The last-visit
        /// fields stay null when there is no completed visit or no visit date, and their Show flags
        /// follow those nulls.
        /// </summary>
        public void Load(Patient patient)
        {
            var lastPatientVisit = _patientVisitService.GetLastCompletedPatientVisit(patient.Id);

            SubjectNumber = patient.PatientNumber;

            // The null-conditional covers only a missing visit record; a record that is returned
            // is expected to carry a Visit.
            LastCompletedVisit = lastPatientVisit?.Visit.Name;
            ShowLastCompletedVisit = LastCompletedVisit != null;

            // The cast runs only when VisitDate has a value. The date is then formatted by the
            // language service with the day of the week included.
            LastVisitDate = lastPatientVisit?.VisitDate == null ? null : _languageService.GetTranslatedDateString((System.DateTimeOffset)lastPatientVisit.VisitDate, withDayOfTheWeek: true);
            ShowLastVisitDate = LastVisitDate != null;

            var nextPatientVisits = _patientVisitService.GetNextPredictedPatientVisit(patient);

            // With no predicted visit, the name falls back to a fixed phrase and the date falls
            // back to "N/A", while ShowNextScheduledVisit becomes false.
            NextScheduledVisit = nextPatientVisits?.Visit.Name ?? "All Visits Complete";

            // A recorded VisitDate takes precedence over the projected one. Only the date part of
            // ProjectedDate is used, so its time of day is dropped.
            NextScheduledVisitDate = nextPatientVisits == null ? "N/A" : _languageService.GetTranslatedDateString(nextPatientVisits.VisitDate ?? nextPatientVisits.ProjectedDate.Date, withDayOfTheWeek: true);

            ShowNextScheduledVisit = nextPatientVisits != null;

        }

        private RelayCommand createPatientCommand;
        public RelayCommand CreatePatientCommand
        {
            // The callback passed to Navigate stores this page's full type name through
            // SetAddEditSubjectLastPage. CurrentPatient is passed as well; LoadState sets it to
            // null.
            get { return createPatientCommand ??
                    (createPatientCommand =  new SingleClickCommand(() => Navigate<ManageSubjectsVm, AddEditSubjectVm>(() => SetAddEditSubjectLastPage(typeof(ManageSubjectsVm).FullName), CurrentPatient))); }
        }

        private RelayCommand nextCommand;
        public RelayCommand NextCommand
        {
            get { return nextCommand ?? (nextCommand = new SingleClickCommand(() => {
                    // IsSubjectSelected, not SelectedPatient, decides the branch. The patient is
                    // fetched again by id rather than reusing the list instance, and becomes
                    // CurrentPatient before navigating to visit management.
                    if (IsSubjectSelected)
                    {
                        CurrentPatient = _patientService.GetPatientById(SelectedPatient.Id);
                        Navigate<ManageSubjectsVm, ManageVisitsVm>();
                    }
                    else
                    {
                        // Without a selection the page stays where it is and shows the selection
                        // error instead.
                        ShowErrorSubjectSelection = true;
                    }
                })); }
        }

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ManageSubjectsVm>(navParameter, state, session);

            // The selection state is reset through the setters, so bound views are notified.
            // CurrentPatient is also cleared, so no earlier subject stays current while the user
            // chooses.
            IsSubjectSelected = false;
            SelectedPatient = null;
            SelectedSubjectText = null;
            ShowErrorSubjectSelection = false;
            // A new empty collection is bound here, and UpdateUI then fills it.
            Patients = new ObservableCollection<Patient>();
            CurrentPatient = null;
            ShowSyncDataLogoutButtons = true;

            UpdateUI();
        }

        public override void UpdateUI()
        {
            // CurrentDevice.SiteId must have a value, because reading Value on an empty nullable
            // throws InvalidOperationException.
            var patients = _patientService.GetAllActivePatients(CurrentDevice.SiteId.Value);

            // The bound collection is cleared and refilled in place, so the view gets Reset and
            // Add notifications on the same instance.
            Patients.Clear();

            foreach (var patient in patients)
            {
                Patients.Add(patient);
            }
        }
    }
}
