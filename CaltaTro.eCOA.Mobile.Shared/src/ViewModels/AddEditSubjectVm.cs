/*
 * Runs a paged wizard that enrols a new subject, edits an existing subject's attributes, or shows
 * a read-only summary of an existing subject. LoadState chooses the mode from the navigation
 * parameter and loads languages and attribute configuration. It then builds the numbered page list
 * through LoadPages or LoadSummary and places CurrentPage on the lowest-numbered page. The next
 * and back commands move CurrentPage by page Number, and CurrentPageIsValid guards each forward
 * step. On the last page, the user confirms, SavePatient runs on a background task to create or
 * update the patient, and control navigates on. Picker factory methods read and write
 * EditablePatientAttributes, so they need that list to hold exactly one entry per configuration
 * detail they are asked about.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Exceptions;
using CaltaTro.eCOA.Mobile.Shared.Extensions;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels.Partial;
using WebBackupType = global::Config.Enums.WebBackupType;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{    
    public class AddEditSubjectVm : BaseViewModel
    {
        /// <summary>
        /// These module names serve two purposes: they are module identifiers inside
        /// AddEditSubjectPageVm.Modules, matched in CurrentPageIsValid's switch, and they are
        /// globalization keys for the matching labels and page titles.
        /// </summary>
        public const string SubjectNumberModuleName = "SubjectNumber";
        public const string LanguageSelectorModuleName = "LanguageSelector";
        public const string SubjectSummaryModuleName = "SubjectSummary";
        /// <summary>
        /// Marks an unset or rejected value. HasValidAttribute treats it as invalid, and validation
        /// substitutes it for any part that fails, so one check decides the outcome.
        /// </summary>
        private const string DefaultChoiceValue = "-";
        /// <summary>
        /// Lowest value the subject number picker accepts.
        /// </summary>
        private const string MinSubjectNumberValue = "1";
        /// <summary>
        /// Repeated PatientNumberLength times to form the picker maximum. For example, a length of
        /// 4 gives "9999".
        /// </summary>
        private const string MaxSubjectNumberValue = "9";
        /// <summary>
        /// Zero digits after the decimal point, so the subject number picker only offers whole
        /// numbers.
        /// </summary>
        private const string SubjectNumberMantissaDigits = "0";
        
        private readonly IPatientService _patientService;
        private readonly IPatientVisitService _patientVisitService;
        private readonly IMobileAlarmService _mobileAlarmService;
        private readonly ILanguageService _languageService;

        public AddEditSubjectVm(IPatientService patientService, IPatientVisitService patientVisitService, IMobileAlarmService mobileAlarmService,
            ILanguageService languageService, ILoggingService loggingService) : base(loggingService)
        {
            _patientService = patientService;
            _patientVisitService = patientVisitService;
            _mobileAlarmService = mobileAlarmService;
            _languageService = languageService;            
        }


        /// <summary>
        /// Full type name of the view model that opened this page. BackCommandCalculated compares
        /// it against ManageVisitsVm and RaterMenuVm to decide where back goes from page 1.
        /// </summary>
        public string ReturnPage { get; set; }
        /// <summary>
        /// Set to true only in attribute-edit mode. After a confirmed save, NextCommandCallback
        /// sends edit mode to RaterMenuVm and new enrolments elsewhere.
        /// </summary>
        public bool EditMode { get; set; }
        public bool LoadingSpinner { get; set; }
        public Guid? SelectedLanguageId { get; set; }
        public List<Language> AvailableLanguages { get; set; }
        public List<PatientAttribute> EditablePatientAttributes { get; set; }
        /// <summary>
        /// Maps a configuration detail id to its current string value for view binding.
        /// ConvertValueToLocalBinding writes to this same dictionary instance and returns it, so it
        /// must be assigned before that method is called.
        /// </summary>
        public Dictionary<Guid, string> LocalAttributeBindings { get; set; }
        public NumericPickerControlService SubjectNumberPickerControlService { get; private set; }

        /// <summary>
        /// Configuration details passed in for attribute-edit mode. While this stays empty,
        /// LoadPages treats the wizard as a new enrolment and adds the subject number and language
        /// pages.
        /// </summary>
        private IEnumerable<PatientAttributeConfigurationDetailBusinessRuleMet> _editablePatientAttributes = new List<PatientAttributeConfigurationDetailBusinessRuleMet>();
        /// <summary>
        /// Every attribute configuration detail for the device's site, loaded in LoadState. It is
        /// the source used when no edit-mode list was supplied, and CreateBlankPatientAttributes
        /// always builds from it.
        /// </summary>
        private List<PatientAttributeConfigurationDetail> patientAttributeConfigurationDetails;

        /// <summary>
        /// Wrapper type carried as the navigation parameter that switches LoadState into
        /// attribute-edit mode.
        /// </summary>
        private class PatientAttributeConfigurationDetailBusinessRuleMet
        {
            public PatientAttributeConfigurationDetail PatientAttributeConfigurationDetail { get; set; }
        }

        #region Commands

        private RelayCommand backCommand;
        /// <summary>
        /// Plain back navigation. It does not step through wizard pages.
        /// </summary>
        public RelayCommand BackCommand => backCommand ??
            (backCommand = new SingleClickCommand(() =>
            {
                NavigationService.GoBack();
            }));
        

        private RelayCommand _manageCareGiverCommand;
        /// <summary>
        /// Opens caregiver management. AllowManageCareGivers limits when this is offered.
        /// </summary>
        public RelayCommand ManageCareGiverCommand => _manageCareGiverCommand ??
            (_manageCareGiverCommand = new SingleClickCommand(() =>
            {
                Navigate<AddEditSubjectVm, ManageCareGiversVm>(typeof(AddEditSubjectVm).FullName, null);
            }));

        private RelayCommand<Action> backCommandCalculated;
        /// <summary>
        /// Back handling that depends on the page. Below page 1 it steps to the previous page and
        /// invokes the view's callback. On page 1 it leaves the wizard instead.
        /// </summary>
        public RelayCommand<Action> BackCommandCalculated =>
            backCommandCalculated ??
            (backCommandCalculated = new SingleClickCommand<Action>(callback =>
            {
                if (currentPage.Number == 1)
                {
                    // A site-based app whose first page holds exactly one module returns to the
                    // screen named by ReturnPage. All other page-1 cases fall through to the site
                    // user menu.
                    if (AppHelper.SiteBased)
                    {
                        if (currentPage.Modules.Count == 1)
                        {
                            // ReturnPage values other than ManageVisitsVm and RaterMenuVm,
                            // including null, go to ManageSubjectsVm.
                            if (ReturnPage == typeof(ManageVisitsVm).FullName)
                            {
                                this.Navigate<AddEditSubjectVm, ManageVisitsVm>(null);
                            } 
                            else if (ReturnPage == typeof(RaterMenuVm).FullName)
                            {
                                Navigate<AddEditSubjectVm, RaterMenuVm>(null);
                            }
                            else
                            {
                                Navigate<AddEditSubjectVm, ManageSubjectsVm>(null);
                            }
                            // Returning here keeps the fallback navigation to SiteUserMenuVm below
                            // from also running.
                            return;
                        }                        
                    }
                    Navigate<AddEditSubjectVm, SiteUserMenuVm>(null);
                }
                else
                {
                    // LoadPreviousPage itself navigates back when no earlier page exists. The
                    // callback still runs after that.
                    LoadPreviousPage();
                    callback();
                }
            }));        


        private RelayCommand nextCommand;
        public RelayCommand NextCommand =>
            nextCommand ??
            (nextCommand = new SingleClickCommand(() =>
            {
                LoadNextPage();
            }));

        private RelayCommand<Action> nextCommandCallback;
        /// <summary>
        /// Forward handling. While a higher-numbered page exists, it validates and advances. On the
        /// last page, it asks for confirmation and saves.
        /// </summary>
        public RelayCommand<Action> NextCommandCallback => nextCommandCallback ??
            (nextCommandCallback = new SingleClickCommand<Action>(async callback =>
            {
                if (AddEditSubjectPages.Any(a => a.Number > CurrentPage.Number))
                {
                    // An invalid page is not left. ErrorMessage, filled during validation, is
                    // shown as a warning instead.
                    if (CurrentPageIsValid())
                    {
                        LoadNextPage();
                        callback();
                    }
                    else
                    {
                        await DialogService.ShowMessage(ErrorMessage,
                            LanguageService.GetGlobalizationResource("Warning"), OkText);
                    }
                }
                else
                {
                    // The confirmation wording depends on the configured PIN length: 4 selects the
                    // default text, and any other length selects the six-digit variant.
                    var confirmationMessage = StudyCustomHelper.PatientPINLength == 4 ? LanguageService.GetGlobalizationResource("SubjectEnrollmentConfirmation") : LanguageService.GetGlobalizationResource("SubjectEnrollmentConfirmationSixDigit");

                    try
                    {
                        // The confirm callback runs the save under a loading indicator. The
                        // navigation below only runs when the awaited dialog result is true.
                        if (await DialogService.ShowMessage(String.Format(confirmationMessage, EditablePatient.PatientNumber), LanguageService.GetGlobalizationResource("Confirm"),
                            LanguageService.GetGlobalizationResource("Confirm"), LanguageService.GetGlobalizationResource("Cancel")
                            , async confirm =>
                            {
                                if (confirm)
                                {
                                    await DialogService.ShowLoading(LanguageService.GetGlobalizationResource("EnrollingSubject"), async () =>
                                    {
                                        await SavePatient();
                                    });
                                }
                            }))
                        {
                            // After saving, edit mode returns to the rater menu with the current
                            // patient. A new enrolment goes to subject management in site-based
                            // apps, or to device provisioning otherwise.
                            if (EditMode)
                            {
                                Navigate<AddEditSubjectVm, RaterMenuVm>(CurrentPatient);
                            }
                            else
                            {
                                if (AppHelper.SiteBased)
                                {
                                    Navigate<AddEditSubjectVm, ManageSubjectsVm>(null);
                                }
                                else
                                {
                                    Navigate<AddEditSubjectVm, ProvisionDeviceVm>(null);
                                }
                            }
                        }
                    }
                    catch (TaskCanceledException e)
                    {
                        // A cancelled dialog or save task is logged here and not rethrown, so the
                        // user stays on the summary page.
                        loggingService.SendLogEvent(taskCanceledException, nameof(NextCommandCallback), this, $"{e.Message} | {e.InnerException}");
                    }
                }
            }));

        private RelayCommand saveCommand;
        /// <summary>
        /// Saves directly with no validation or confirmation dialog.
        /// </summary>
        public RelayCommand SaveCommand =>
            saveCommand ??
            (saveCommand = new SingleClickCommand(async () =>
            {
                await SavePatient();
            }));

        private RelayCommand resetMobileAlarmsCommand;
        public RelayCommand ResetMobileAlarmsCommand =>
            resetMobileAlarmsCommand ??
            (resetMobileAlarmsCommand = new SingleClickCommand(() =>
            {
                Navigate<AddEditSubjectVm, ManageMobileAlarmsVm>(null);
            }));

        private RelayCommand changePatientStatusCommand;
        public RelayCommand ChangePatientStatusCommand =>
            changePatientStatusCommand ??
            (changePatientStatusCommand = new SingleClickCommand(() =>
            {
                Navigate<AddEditSubjectVm, PatientSelectStatusVm>(null);
            }));
        #endregion

        #region Model
        private ObservableCollection<AddEditSubjectPageVm> addEditSubjectPages;
        /// <summary>
        /// Pages are appended in ascending Number order. Navigation relies on this when it picks
        /// the first higher or last lower Number.
        /// </summary>
        public ObservableCollection<AddEditSubjectPageVm> AddEditSubjectPages
        {
            get { return addEditSubjectPages; }
            set
            {
                addEditSubjectPages = value;
                RaisePropertyChanged(nameof(AddEditSubjectPages));
            }
        }

        private AddEditSubjectPageVm currentPage;
        /// <summary>
        /// The page on screen. Null only after moving past the last page.
        /// </summary>
        public AddEditSubjectPageVm CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = value;
                RaisePropertyChanged(nameof(CurrentPage));
            }
        }

        private Patient editablePatient;
        public Patient EditablePatient
        {
            get { return editablePatient; }
            set
            {
                editablePatient = value; RaisePropertyChanged(nameof(EditablePatient));
            }
        }

        private string redirectPageKey;
        public string RedirectPageKey
        {
            get { return redirectPageKey; }
            set
            {
                redirectPageKey = value; RaisePropertyChanged(nameof(RedirectPageKey));
            }
        }

        private string errorMessage;
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; RaisePropertyChanged(nameof(ErrorMessage)); }
        }

        private bool isSummaryOnly;
        public bool IsSummaryOnly
        {
            get { return isSummaryOnly; }
            set { isSummaryOnly = value; RaisePropertyChanged(nameof(IsSummaryOnly)); }
        }

        private bool allowManageAlarms;
        public bool AllowManageAlarms
        {
            get { return allowManageAlarms; }
            set { allowManageAlarms = value; RaisePropertyChanged(nameof(AllowManageAlarms)); }
        }

        private bool showChangePatientStatusButton;
        public bool ShowChangePatientStatusButton
        {
            get { return showChangePatientStatusButton; }
            set { showChangePatientStatusButton = value; RaisePropertyChanged(nameof(ShowChangePatientStatusButton)); }
        }

        private string addSubjectNextButtonText;
        public string AddSubjectNextButtonText
        {
            // Falls back to RightButtonText until UpdateNextButtonText sets a value.
            get { return addSubjectNextButtonText ?? (addSubjectNextButtonText = RightButtonText); }
            set
            {
                addSubjectNextButtonText = value; 
                RaisePropertyChanged(nameof(AddSubjectNextButtonText));
            }
        }

        private string currentHeaderText;
        public string CurrentHeaderText
        {
            get { return currentHeaderText; }
            set
            {
                currentHeaderText = value;
                RaisePropertyChanged(nameof(CurrentHeaderText));
            }
        }

        /// <summary>
        /// Builds the text that precedes the subject digits. For example, prefix "S", separators
        /// "-" and "-", site id included, and site "101" give "S-101-". With the site id excluded,
        /// the result is "S--".
        /// </summary>
        public string PatientNumberFullPrefix(string siteId) =>
            $"{PatientNumberPrefix}{PatientNumberPrefixSiteSeparator}{(PatientNumberIncludeSiteId ? siteId : string.Empty)}{PatientNumberSiteSubjectNumberSeparator}";

        /// <summary>
        /// Caregiver management is offered only when it is enabled for the study and the wizard has
        /// exactly one page, as with the single summary page built by LoadSummary.
        /// </summary>
        public bool AllowManageCareGivers => StudyCustomHelper.CaregiversEnabled && AddEditSubjectPages.Count() == 1;
        public int PatientNumberLength => StudyCustomHelper.PatientNumberLength;
        public string PatientNumberPrefix => StudyCustomHelper.PatientNumberPrefix;
        public string PatientNumberPrefixSiteSeparator => StudyCustomHelper.PatientNumberPrefixSiteSeparator;
        public bool PatientNumberIncludeSiteId => StudyCustomHelper.PatientNumberIncludeSiteId;
        public string PatientNumberSiteSubjectNumberSeparator => StudyCustomHelper.PatientNumberSiteSubjectNumberSeparator;
        public string AddEditSubjectPageTitle => LanguageService.GetGlobalizationResource("SubjectSetup");
        public string SubjectSummaryTitle => LanguageService.GetGlobalizationResource(SubjectSummaryModuleName);
        public string AddSubjectHeaderText => LanguageService.GetGlobalizationResource("EnterSubjectDetails");
        public string AddEditSubjectInstructions => LanguageService.GetGlobalizationResource("EnterSubjectDetailsConfirm");
        public string SubjectNumberText => LanguageService.GetGlobalizationResource(SubjectNumberModuleName);
        public string SubjectStatusText => LanguageService.GetGlobalizationResource("SubjectStatus");
        public string SubjectDOBText => LanguageService.GetGlobalizationResource("DateOfBirth");
        public string SubjectHeightText => LanguageService.GetGlobalizationResource("Height");
        public string SubjectWeightText => LanguageService.GetGlobalizationResource("Weight");
        public string SubjectLanguageText => LanguageService.GetGlobalizationResource("SubjectLanguage");
        public string NotificationPreviewText => LanguageService.GetGlobalizationResource("NotificationPreference");
        public string PatientStatusText => LanguageService.GetGlobalizationResource("PatientStatus");
        public string EnterSubjectNumberText => LanguageService.GetGlobalizationResource("EnterPatientNumber");
        
        public string PinText
        {
            // A PIN length of 4 selects the default PIN text. Every other length selects the
            // six-digit wording.
            get
            {                
                if (StudyCustomHelper.PatientPINLength == 4)
                {
                    return LanguageService.GetGlobalizationResource("PatientPinDefault");
                }
                return LanguageService.GetGlobalizationResource("PatientPinDefaultSixDigit");
            }
        }

        public string ManageCareGiversText => LanguageService.GetGlobalizationResource("ManageCaregivers");
        public string SaveSubjectButtonText => LanguageService.GetGlobalizationResource("Confirm");
        public string DateOfBirthLabelText => LanguageService.GetGlobalizationResource("KeyDOB");
        public string ChangePatientStatusText => LanguageService.GetGlobalizationResource("ChangeSubjectStatusBtnText");
        public string ManageAlarmsTitleText => LanguageService.GetGlobalizationResource("ManageMobileAlarms");
        public string LanguageSelectorText => LanguageService.GetGlobalizationResource(LanguageSelectorModuleName);
        public string PatientStatusDescription { get; set; }

        #endregion

        #region Logic
        /// <summary>
        /// Builds the edit and enrol pages. Attributes are ordered by DisplayOrder and grouped per
        /// page, and a summary page always comes last. For example, a site-based new enrolment with
        /// two languages and five passing attributes gives: 1 subject number, 2 language, 3 two
        /// attributes, 4 two attributes, 5 one attribute, 6 summary.
        /// </summary>
        private void LoadPages()
        {
            var patientDetailsText = LanguageService.GetGlobalizationResource("SubjectDetails");

            // Site-based apps show two attributes per page. All other apps show one.
            var patientAttributesPerPage = AppHelper.SiteBased ? 2 : 1;
            
            var tempModules = new List<string>();
            var tempPatientAttributeDetails = new List<PatientAttributeConfigurationDetail>();
            
            var pageNumber = 1;
            // Only a new enrolment, where no edit-mode list was given, gets the subject number
            // page and, when there is a choice, the language page.
            if (!_editablePatientAttributes.Any())
            {
                addEditSubjectPages.Add(new AddEditSubjectPageVm()
                {
                    Name = patientDetailsText,
                    Modules = new List<string>
                    {
                        SubjectNumberModuleName
                    },
                    Number = pageNumber++,
                    PatientAttributeConfigurationDetails = new List<PatientAttributeConfigurationDetail>()
                });
                // With one language, LoadState has already preselected it, so no selector page is
                // added.
                if (AvailableLanguages.Count > 1)
                {
                    addEditSubjectPages.Add(new AddEditSubjectPageVm()
                    {
                        Name = patientDetailsText,
                        Modules = new List<string>
                        {
                            LanguageSelectorModuleName
                        },
                        Number = pageNumber++,
                        PatientAttributeConfigurationDetails = new List<PatientAttributeConfigurationDetail>()
                    });
                }
            }


            // This local shadows the field of the same name. It holds either the edit-mode subset
            // or every site detail.
            var patientAttributeConfigurationDetails = GetPatientAttributesToAddEdit();
            // Both branches produce a new list, so the RemoveAll below does not alter the source
            // collection or the field.
            var subjectAttributesToAddEdit = (patientAttributeConfigurationDetails as PatientAttributeConfigurationDetail[])?.ToList() ??
                                      patientAttributeConfigurationDetails.ToList();
            // Attributes whose business rule fails for this patient and site are dropped and get
            // no page.
            subjectAttributesToAddEdit.RemoveAll(pacd=> !_patientService.PatientAttributePassesBusinessRule(pacd, editablePatient.Id, CurrentDevice?.SiteId));

            foreach (var patientAttributeConfigurationDetail in subjectAttributesToAddEdit.OrderBy(pacd => pacd.DisplayOrder))
            {
                tempModules.Add(patientAttributeConfigurationDetail.TranslationKey);
                tempPatientAttributeDetails.Add(patientAttributeConfigurationDetail);

                // A page is emitted each time the pending group reaches patientAttributesPerPage.
                // The pending lists are then replaced, not cleared, because the emitted page keeps
                // references to them.
                if (tempModules.Count % patientAttributesPerPage == 0)
                {
                    addEditSubjectPages.Add(new AddEditSubjectPageVm()
                    {
                        Name = patientDetailsText,
                        Modules = tempModules,
                        Number = pageNumber,
                        PatientAttributeConfigurationDetails = tempPatientAttributeDetails
                    });
                    pageNumber++;
                    tempModules = new List<string>();
                    tempPatientAttributeDetails = new List<PatientAttributeConfigurationDetail>();
                }
            }

            // Attributes left over when the count does not divide evenly go onto one final partial
            // page.
            if (tempModules.Any())
            {
                addEditSubjectPages.Add(new AddEditSubjectPageVm()
                {
                    Name = patientDetailsText,
                    Modules = tempModules,
                    Number = pageNumber,
                    PatientAttributeConfigurationDetails = tempPatientAttributeDetails
                });
                pageNumber++;
            }

            // The summary page takes the next number and is always the highest-numbered page.
            // NextCommandCallback treats reaching it as the point to confirm and save.
            addEditSubjectPages.Add(new AddEditSubjectPageVm()
            {
                Name = LanguageService.GetGlobalizationResource(SubjectSummaryModuleName),
                Modules = new List<string>
                {
                    SubjectSummaryModuleName
                },
                Number = pageNumber
            });

            // Blank attributes are only created when the patient has none yet. Values already
            // loaded for an existing patient are kept.
            if (subjectAttributesToAddEdit.Any() && (EditablePatientAttributes == null || !EditablePatientAttributes.Any()))
            {
                EditablePatientAttributes = CreateBlankPatientAttributes();
            }
        }

        /// <summary>
        /// Returns the configuration details of the edit-mode list when one was supplied. Otherwise
        /// it returns the field holding every detail for the site.
        /// </summary>
        private IEnumerable<PatientAttributeConfigurationDetail> GetPatientAttributesToAddEdit()
        {
            IEnumerable<PatientAttributeConfigurationDetail> patientAttributeConfigurationDetails = new List<PatientAttributeConfigurationDetail>();

            if (_editablePatientAttributes.Any())
            {
                patientAttributeConfigurationDetails = _editablePatientAttributes.Select(x => x.PatientAttributeConfigurationDetail);
            }
            else
            {
                patientAttributeConfigurationDetails = this.patientAttributeConfigurationDetails;
            }

            return patientAttributeConfigurationDetails;
        }

        /// <summary>
        /// Creates one empty-valued attribute per site configuration detail, each with a new id. It
        /// covers every detail, not only the ones that passed the business rule, so Single lookups
        /// by detail id find a match for any page.
        /// </summary>
        private List<PatientAttribute> CreateBlankPatientAttributes()
        {
            var list = new List<PatientAttribute>();

            foreach (var patientAttributeConfigurationDetail in patientAttributeConfigurationDetails)
            {
                list.Add(new PatientAttribute
                {
                    Id = Guid.NewGuid(),
                    PatientAttributeConfigurationDetailId = patientAttributeConfigurationDetail.Id,
                    PatientAttributeConfigurationDetail = patientAttributeConfigurationDetail,
                    AttributeValue = ""
                });
            }
            return list;
        }

        /// <summary>
        /// The read-only view has a single summary page numbered 1. This makes
        /// AllowManageCareGivers possible, and back from it leaves the wizard.
        /// </summary>
        private void LoadSummary()
        {
            addEditSubjectPages.Add(new AddEditSubjectPageVm()
            {
                Name = LanguageService.GetGlobalizationResource(SubjectSummaryModuleName),
                Modules = new List<string>
                {
                    SubjectSummaryModuleName
                },
                Number = 1                
            });
        }

        /// <summary>
        /// Applies wizard state to the patient and persists it on a background task. An empty Id
        /// means create, with visit schedule projection and a default PIN. Any other Id means
        /// update.
        /// </summary>
        private async Task SavePatient()
        {
            //Save Patient
            await Task.Run(() =>
            {
                // Requires a selected language. A null SelectedLanguageId makes .Value throw.
                editablePatient.LanguageId = SelectedLanguageId.Value;
                // The enrolment date, temporary PIN flag and training flag are written on every
                // save, including updates.
                editablePatient.EnrolledDate = DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now);
                editablePatient.IsTempPin = true;
                editablePatient.IsHandheldTrainingComplete = false;
                editablePatient.SiteId = CurrentDevice.Site.Id;
                var patientIdIsEmpty = editablePatient.Id == Guid.Empty;
                // SavePatient: the emptiness test above has to be taken before this line, because
                // a new patient's empty Id is replaced with a fresh Guid and the test then decides
                // between update and create.
                if (patientIdIsEmpty)
                {
                    // The new Id must exist before the default PIN is derived, because the
                    // encrypted PIN is computed from it.
                    editablePatient.Id = Guid.NewGuid();
                    editablePatient.Pin = _patientService.GetDefaultPINEncrypted(editablePatient.Id.ToString());
                }

                if (!patientIdIsEmpty)
                {
                    _patientService.UpdatePatient(editablePatient, EditablePatientAttributes);
                }
                else
                {
                    // The visit schedule is projected from the patient before the patient is
                    // created, and only for new patients.
                    _patientVisitService.ProjectPatientVisitSchedule(editablePatient);
                    _patientService.CreatePatient(editablePatient, EditablePatientAttributes);
                }
            });
        }


        /// <summary>
        /// Configures the subject number picker as a required whole number between 1 and all nines
        /// at the configured length. It is seeded with the digits of any existing patient number.
        /// </summary>
        private NumericPickerControlService PopulateSubjectNumericPickerControlService()
        {
            var subNumMax = string.Concat(Enumerable.Repeat(MaxSubjectNumberValue,
                StudyCustomHelper.PatientNumberLength));            

            string freeTextAnswer = null;
            // A blank or missing patient number leaves the picker without a selection.
            var editablePatientNumber = EditablePatient?.PatientNumber;
            if (!string.IsNullOrWhiteSpace(editablePatientNumber))
            {
                var lastIndexOfSeparator = editablePatientNumber.LastIndexOf(
                    PatientNumberSiteSubjectNumberSeparator,
                    StringComparison.Ordinal);
                // Takes the text after the last site/subject separator when the separator is found
                // before the final two characters. For example, "S-101-0042" gives "0042".
                // Otherwise the whole number is used, so "AB-1" stays "AB-1".
                freeTextAnswer = lastIndexOfSeparator > -1 && lastIndexOfSeparator < editablePatientNumber.Length - 2
                    ? editablePatientNumber.Substring(lastIndexOfSeparator + 1)
                    : editablePatientNumber;

            }

            var numericPickerConfiguration = new NumericPickerConfiguration
            (
                minValue: MinSubjectNumberValue,
                maxValue: subNumMax,
                initialValue: null,
                mantissaDigits: SubjectNumberMantissaDigits,
                isRequired: true,
                currentSelectedNumber: freeTextAnswer,
                suffix: string.Empty,
                null,
                true
            );

            return new NumericPickerControlService(numericPickerConfiguration);
        }

        /// <summary>
        /// A value counts as present when it is not blank and is not the "-" placeholder.
        /// </summary>
        private bool HasValidAttribute(string attributeValue)
        {
            return !string.IsNullOrWhiteSpace(attributeValue) && attributeValue != DefaultChoiceValue;
        }

        /// <summary>
        /// Turns an attribute value into the parts to check, replacing any failed part with "-".
        /// The attribute is valid only if every part is present. Unknown data types throw.
        /// </summary>
        private bool IsAttributeValid(PatientAttributeConfigurationDetail attributeDetail, PatientAttribute attribute)
        {
            List<string> attributeValues = new List<string>();

            var dataTypeId = attributeDetail.DataTypeId;

            if (dataTypeId == DataType.DateAttribute.Id)
            {
                // Each date component must be filled in. "12/05/1990" passes, and "12/-/1990"
                // fails on its middle part.
                attributeValues = attribute.AttributeValue.Split('/').ToList();
            }
            else if (dataTypeId == DataType.ChoicesAttribute.Id)
            {
                // An unset choice becomes the placeholder. A set choice is valid only when its
                // translation key resolves to non-blank text other than "-".
                if (string.IsNullOrWhiteSpace(attribute.AttributeValue) || attribute.AttributeValue == DefaultChoiceValue)
                {
                    attributeValues.Add(DefaultChoiceValue);
                }
                else
                {
                    attributeValues.Add(_languageService.GetGlobalizationResource(attribute.AttributeValue));
                }
            }
            else if (dataTypeId == DataType.DecimalNumberAttribute.Id ||
                     dataTypeId == DataType.NumberAttribute.Id)
            {
                // Numeric values are only checked for presence here. Their range is governed by
                // the numeric picker configuration.
                attributeValues.Add(attribute.AttributeValue);
            }
            else if (dataTypeId == DataType.TextAttribute.Id)
            {
                // Length limits come from the attribute's own configuration detail. A null value
                // is measured as "-", and a failed check adds the placeholder so the attribute is
                // rejected.
                var textLengthIsValid = (attribute.AttributeValue ?? DefaultChoiceValue).TextLengthIsValid(
                    attribute.PatientAttributeConfigurationDetail.MinimumValue,
                    attribute.PatientAttributeConfigurationDetail.MaximumLength);

                attributeValues.Add(textLengthIsValid ? attribute.AttributeValue : DefaultChoiceValue);                
            }
            else if (dataTypeId == DataType.LettersOnlyAttribute.Id)
            {
                // Letters-only values fail when they contain any digit or break the same length
                // limits as plain text.
                var value = attribute.AttributeValue ?? DefaultChoiceValue;
                var valuesAreInvalid = value.ContainsNumbers() 
                    || !value.TextLengthIsValid(
                    attribute.PatientAttributeConfigurationDetail.MinimumValue,
                    attribute.PatientAttributeConfigurationDetail.MaximumLength);

                attributeValues.Add(valuesAreInvalid ? DefaultChoiceValue : attribute.AttributeValue);                
            }
            else
            {
                throw new InvalidDataTypeException(attributeDetail.DataTypeId.ToString());
            }
            
            // An empty parts list would pass, but every branch above adds at least one part or
            // throws.
            return attributeValues.All(HasValidAttribute);
        }

        /// <summary>
        /// Joins the full prefix for the device site number with the picker's digits. For example,
        /// "S-101-" plus "0042" gives "S-101-0042".
        /// </summary>
        public string GetCurrentFullSubjectNumberValue()
        {
            var text = SubjectNumberPickerControlService.GetFreeTextAnswer();

            return $"{PatientNumberFullPrefix(CurrentDevice.Site.SiteNumber)}{text}";
        }

        /// <summary>
        /// Turns a stored choice translation key into the choice's display text. Values that match
        /// no choice, such as dates or numbers, are returned unchanged. More than one choice with
        /// the same key makes SingleOrDefault throw.
        /// </summary>
        public string GetPatientAttributeValue(Guid patientAttributeConfigurationDetailId, string patientAttributeValue)
        {
            var patientAttributeConfigurationDetailChoice = _patientService
                .GetPatientAttributeConfigurationDetailChoices(patientAttributeConfigurationDetailId)
                .SingleOrDefault(c => c.TranslationKey == patientAttributeValue);

            if (patientAttributeConfigurationDetailChoice == null)
            {
                return patientAttributeValue;
            }

            return patientAttributeConfigurationDetailChoice.Text;
        }

        /// <summary>
        /// Checks the attributes first and then the modules on the current page. Each failure
        /// overwrites ErrorMessage, so the message shown is from the last failed check.
        /// </summary>
        public bool CurrentPageIsValid()
        {
            bool isValid = true;
            // Cleared first so a message from an earlier page or attempt cannot remain after a
            // pass.
            ErrorMessage = String.Empty;

            foreach (var attributeDetail in CurrentPage.PatientAttributeConfigurationDetails)
            {
                // Exactly one attribute must exist per configuration detail on the page. Zero or
                // duplicates make Single throw.
                var relevantAttribute =
                    EditablePatientAttributes.Single(pa => pa.PatientAttributeConfigurationDetailId == attributeDetail.Id);

                var attributesAreValid = IsAttributeValid(attributeDetail, relevantAttribute);
                if (!attributesAreValid)
                {
                    ErrorMessage = GetErrorMessage(attributeDetail, relevantAttribute);
                }
                isValid &= attributesAreValid;
            }

            foreach (var module in CurrentPage.Modules)
            {
                switch (module)
                {
                    case SubjectNumberModuleName:
                        // The subject number is rejected when it is blank or when the picker text
                        // still contains the "-" placeholder in any position.
                        if (string.IsNullOrWhiteSpace(editablePatient.PatientNumber) ||
                             SubjectNumberPickerControlService.GetFreeTextAnswer().Contains(DefaultChoiceValue))
                        {
                            ErrorMessage = EnterSubjectNumberText;
                            isValid = false;
                        }
                        else if (_patientService.PatientExists(editablePatient.PatientNumber))
                        {
                            // Only reached for a non-blank number. Enrolment cannot reuse a
                            // subject number that already exists.
                            ErrorMessage =
                                String.Format(LanguageService.GetGlobalizationResource("PatientExists"),
                                    editablePatient.PatientNumber);
                            isValid = false;
                        }
                        break;
                    case LanguageSelectorModuleName:
                        if (!SelectedLanguageId.HasValue)
                        {
                            ErrorMessage =
                                LanguageService.GetGlobalizationResource("NoLanguageSelected");
                            isValid = false;
                        }
                        break;
                    case SubjectSummaryModuleName:
                        // This overrides any earlier failure on the same page, so a page
                        // containing the summary module always validates.
                        isValid = true;
                        break;
                    default:
                        break;
                }
            }

            return isValid;
        }

        /// <summary>
        /// Moves to the next higher-numbered page. Past the last page, CurrentPage becomes null and
        /// the button text falls back to the save label.
        /// </summary>
        public void LoadNextPage()
        {
            CurrentPage = AddEditSubjectPages.FirstOrDefault(a => a.Number > CurrentPage.Number);
            UpdateNextButtonText();
        }

        public void LoadPreviousPage()
        {
            // Takes the nearest lower-numbered page because pages are in ascending order. From
            // page 1 this yields null and leaves the wizard.
            CurrentPage = AddEditSubjectPages.LastOrDefault(a => a.Number < CurrentPage.Number);

            if (CurrentPage == null)
            {
                NavigationService.GoBack();
                return;
            }

            UpdateNextButtonText();
        }

        /// <summary>
        /// Chooses the message for a failed attribute. Digits in a letters-only value are reported
        /// first, then text length problems, then a generic error for every other failure.
        /// </summary>
        private string GetErrorMessage(PatientAttributeConfigurationDetail attributeDetail, PatientAttribute attribute)
        {
            string singleAttributeErrorMessage;            

            // This branch must come before the length check so that a letters-only value with
            // digits reports the digits even when its length is also wrong.
            if (attributeDetail.DataTypeId == DataType.LettersOnlyAttribute.Id && attribute.AttributeValue.ContainsNumbers())
            {
                singleAttributeErrorMessage = _languageService.GetGlobalizationResource("TextHasNumericValue");
            } 
            else if ((attributeDetail.DataTypeId == DataType.TextAttribute.Id ||
                      attributeDetail.DataTypeId == DataType.LettersOnlyAttribute.Id) &&
                     !attribute.AttributeValue.TextLengthIsValid(
                         attribute.PatientAttributeConfigurationDetail.MinimumValue,
                         attribute.PatientAttributeConfigurationDetail.MaximumLength))
            {
                // The attribute's display label is put in front so the user can tell which field
                // has the wrong length.
                singleAttributeErrorMessage = attributeDetail.DisplayValue + ": " +
                                              _languageService.GetGlobalizationResource(
                                                  "SubjectAttributeInvalidTextLengthErrorSuffix");
            }           
            else
            {
                singleAttributeErrorMessage = _languageService.GetGlobalizationResource("PatientAttributeError");
            }

            return singleAttributeErrorMessage;
        }

        /// <summary>
        /// Shows the usual next text while a higher-numbered page exists, and the confirm text on
        /// the last page. For example, on a 3-page wizard, pages 1 and 2 show next, and page 3
        /// shows confirm.
        /// </summary>
        private void UpdateNextButtonText()
        {
            // A null page counts as number 0. If any page exists, this leads to the next text.
            var currentPageNumber = CurrentPage?.Number ?? 0;
            AddSubjectNextButtonText = AddEditSubjectPages.Any(a => a.Number > currentPageNumber)
                ? RightButtonText
                : SaveSubjectButtonText;
        }

        public Dictionary<Guid, string> ConvertValueToLocalBinding(string value, Guid id)
        {
            var lab = LocalAttributeBindings;
            // A choice picker gives the choice's id; the attribute keeps the choice's translation key, which its readers look up.
            value = _patientService.GetPatientAttributeConfigurationDetailChoices(id).FirstOrDefault(c => c.Id.ToString() == value)?.TranslationKey ?? value;
            // A null value is stored as empty in the binding. The attribute itself receives the
            // same value, which may be null.
            lab[id] = value ?? string.Empty;
            // The matching attribute is updated in place, so validation and SavePatient see the
            // new value without further copying.
            EditablePatientAttributes.Single(pa => pa.PatientAttributeConfigurationDetailId == id).AttributeValue = value;
            return lab;
        }

        /// <summary>
        /// Throws KeyNotFoundException when the id has no binding entry.
        /// </summary>
        public string ConvertLocalBindingToValue(Dictionary<Guid, string> value, Guid id)
        {
            return value[id];
        }

        /// <summary>
        /// Builds a required numeric picker from the attribute's configured limits. When limits are
        /// missing it defaults to a range of 0 to 99 with no decimal digits. It is seeded with the
        /// stored value and uses ValueDisplayValue as its suffix.
        /// </summary>
        public NumericPickerControlService GetAttributeNumericPickerControlService(
            PatientAttributeConfigurationDetail patientConfigurationDetail)
        {
            var attributeValue = EditablePatientAttributes.Single(p => p.PatientAttributeConfigurationDetailId == patientConfigurationDetail.Id).AttributeValue;

            var configuration = new NumericPickerConfiguration(
                patientConfigurationDetail.MinimumValue?.ToString() ?? "0",
                patientConfigurationDetail.MaximumValue?.ToString() ?? "99",
                null,
                patientConfigurationDetail.MaximumLength?.ToString() ?? "0",
                true,
                attributeValue,
                patientConfigurationDetail.ValueDisplayValue,
                null,
                false);

            return new NumericPickerControlService(
                configuration);
        }

        /// <summary>
        /// Builds a date picker for a date attribute using the configured format and the default
        /// language culture. Its bounds are resolved against the enrolment date.
        /// </summary>
        public DatePickerControlService GetDatePickerControlService(
            PatientAttributeConfigurationDetail patientConfigurationDetail)
        {
            var attributeValue = EditablePatientAttributes.Single(p => p.PatientAttributeConfigurationDetailId == patientConfigurationDetail.Id).AttributeValue;

            // DateTimeOffset.MaxValue means the subject has no enrolment date yet, so today's
            // local date is used when resolving the bounds.
            var enrolledDate = EditablePatient.EnrolledDate == DateTimeOffset.MaxValue ? DateTimeHelper.GetLocalTimeByTimeZone(DateTimeOffset.Now).Date : EditablePatient.EnrolledDate;
            return new DatePickerControlService(
               new DatePickerConfiguration(
                   patientConfigurationDetail.DateFormat,
                   DateTimeHelper.CheckForEnrolledDate(patientConfigurationDetail.MinimumDate, enrolledDate),
                   DateTimeHelper.CheckForEnrolledDate(patientConfigurationDetail.MaximumDate, enrolledDate),
                   AppHelper.DefaultLanguage.CultureName,
                   true, 
                   attributeValue)
           );
        }

        /// <summary>
        /// Builds a required choice picker for an attribute. Each choice is keyed by its id and
        /// sorted by DisplayOrder, and the stored attribute value is passed as the selected item.
        /// </summary>
        public TextPickerControlService GetTextPickerControlService(
            PatientAttributeConfigurationDetail patientConfigurationDetail)
        {
            var selectedItem = EditablePatientAttributes.Single(p => p.PatientAttributeConfigurationDetailId == patientConfigurationDetail.Id).AttributeValue;

            return new TextPickerControlService(
                new TextPickerConfiguration(
                    _patientService.GetPatientAttributeConfigurationDetailChoices(patientConfigurationDetail.Id).Select(c =>
                        new TextPickerChoice
                        {
                            Key = c.Id,
                            Text = c.Text,
                            SortOrder = c.DisplayOrder
                        }).ToList(),
                    true,
                    true,
                    selectedItem));
        }

        /// <summary>
        /// Builds the language picker keyed by language id. It is preselected with
        /// SelectedLanguageId as a string, or with no selection when that is null.
        /// </summary>
        public TextPickerControlService GetLanguageTextPickerControlService()
        {
            return new TextPickerControlService(
                    new TextPickerConfiguration(AvailableLanguages.Select(l =>
                        new TextPickerChoice
                        {
                            Key = l.Id,
                            Text = l.DisplayName
                        }).ToList(),
                    true,
                    true,
                    SelectedLanguageId?.ToString()
                    ));
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Selects the mode from navParameter: a Patient opens the read-only summary, the edit-mode
        /// wrapper list opens attribute editing, and anything else starts a new enrolment. The page
        /// collection, languages and configuration details must exist before LoadPages or
        /// LoadSummary runs.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {

            base.LoadState<AddEditSubjectVm>(navParameter, state, session);

            // Alarm management is offered only for device-based apps without web backup, on a
            // device tied to a patient, and only when site-user alarms can be configured.
            AllowManageAlarms = !AppHelper.SiteBased && AppHelper.WebBackupType == WebBackupType.None && DeviceAssociatedToPatient &&
                _mobileAlarmService.HasConfigurableAlarms(MobileAlarmConfigurationType.SiteUser.Id);
            ShowChangePatientStatusButton = AppHelper.SiteBased && navParameter != null; // Site based app which is returning to this page.
            // A fresh collection for every load. LoadPages and LoadSummary append to its backing
            // field, so this has to be assigned before either runs.
            AddEditSubjectPages = new ObservableCollection<AddEditSubjectPageVm>();

            RedirectPageKey = NavigationService.CurrentPageKey;

            // LoadPages reads AvailableLanguages to decide on the language page, and the
            // new-patient branch reads it to preselect a language.
            AvailableLanguages = _languageService.GetLanguages(CurrentDevice?.SiteId);
            // A device with no site is queried with Guid.Empty.
            this.patientAttributeConfigurationDetails = _patientService.GetPatientAttributeConfigurationDetails(CurrentDevice?.SiteId ?? Guid.Empty);

            if (navParameter != null && navParameter.GetType() == typeof(Patient))
            {
                //If we are viewing an existing Patients summary.
                editablePatient = (Patient)navParameter;
                // The summary shows the patient's stored attributes, status and language. No pages
                // for editing are built.
                EditablePatientAttributes = _patientService.GetPatientAttributes(editablePatient.Id);
                PatientStatusDescription = _patientService.GetPatientStatusDescription(editablePatient.PatientStatusTypeId);
                SelectedLanguageId = editablePatient.LanguageId;
                IsSummaryOnly = true;

                LoadSummary();

            }
            else if (navParameter != null && navParameter is IEnumerable<PatientAttributeConfigurationDetailBusinessRuleMet>)
            {
                // The supplied details limit editing to this subset, and a non-empty list stops
                // LoadPages from adding the subject number and language pages.
                _editablePatientAttributes = (IEnumerable<PatientAttributeConfigurationDetailBusinessRuleMet>) navParameter;
                IsSummaryOnly = false;
                // Edits work on the session's current patient and mark it dirty.
                editablePatient = CurrentPatient;
                editablePatient.IsDirty = true;

                // If the patient has no stored attributes, LoadPages fills in blank ones.
                EditablePatientAttributes = _patientService.GetPatientAttributes(editablePatient.Id);
                PatientStatusDescription = _patientService.GetPatientStatusDescription(editablePatient.PatientStatusTypeId);
                SelectedLanguageId = editablePatient.LanguageId;

                EditMode = true;

                LoadPages();

            }
            else
            {
                // Create a new Patient
                editablePatient = new Patient() { SyncVersion = 0, IsDirty = true, PatientStatusTypeId = 1, ConfigurationId = AppHelper.ConfigurationId };

                // The site id is only known when a device is present. SavePatient sets it again
                // from the device at save time.
                if (CurrentDevice != null)
                {
                    editablePatient.SiteId = CurrentDevice.Site.Id;
                }

                // The first status type returned replaces the default of 1 when any status type
                // exists.
                var temp = _patientService.GetPatientStatusTypes().FirstOrDefault();
                if (temp != null)
                {
                    editablePatient.PatientStatusTypeId = temp.Id;
                }

                IsSummaryOnly = false;
                EditablePatientAttributes = new List<PatientAttribute>();
                // With exactly one language it is preselected, so the language page is skipped.
                // Otherwise the user must choose.
                SelectedLanguageId = AvailableLanguages.Count == 1 ? (Guid?)AvailableLanguages.Single().Id : null;                
                PatientStatusDescription = _patientService.GetPatientStatusDescription(editablePatient.PatientStatusTypeId);
                LoadPages();
            }

            // Starts on the lowest-numbered page. Null only if no pages were built.
            CurrentPage = AddEditSubjectPages.FirstOrDefault();

            // Depends on CurrentPage being set, so it runs after the line above.
            UpdateNextButtonText();

            // Built last so it can seed itself from the patient number of the patient chosen
            // above.
            SubjectNumberPickerControlService = PopulateSubjectNumericPickerControlService();

        }

        /// <summary>
        /// No extra UI refresh is needed; all displayed state is pushed through property change
        /// notifications.
        /// </summary>
        public override void UpdateUI()
        {
        }
        #endregion
    }
}
