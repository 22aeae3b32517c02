/*
 * Lets the user set the time of a mobile alarm, either editing one alarm or stepping through
 * configurable alarms one by one. LoadState reads a MobileAlarmConfiguration from the navigation
 * parameter: with an alarm it goes into editing mode and loads that alarm's schedule, and without
 * one it fetches the first configurable alarm for the given type. A TimePickerControlService built
 * from the alarm holds the chosen time, which ValidAlarmTime and the hour and minute properties
 * read. Back and Next swap roles in right-to-left layouts, and GoNext saves the schedule before
 * choosing the next page.
 */
using CaltaTro.Config.Enums;
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Constants;
using CaltaTro.eCOA.Mobile.Shared.Controls;
using CaltaTro.eCOA.Mobile.Shared.Controls.Configurations;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class MobileAlarmConfigurationVm : BaseViewModel
    {
        public readonly string DefaultConfiguredAlarmTime = "-:-";

        private readonly IMobileAlarmService _mobileAlarmService;

        public MobileAlarmConfigurationVm(IMobileAlarmService mobileAlarmService, ILoggingService loggingService) : base(loggingService)
        {
            _mobileAlarmService = mobileAlarmService;
        }

        /// <summary>
        /// Built only in LoadState when the parameter is a MobileAlarmConfiguration; ValidAlarmTime
        /// and the hour and minute properties read it, so they need it to exist.
        /// </summary>
        public TimePickerControlService TimePickerControlService { get; private set; }

        #region Binding properties

        private string mobileAlarmTitle;
        public string MobileAlarmTitle
        {
            get => mobileAlarmTitle;
            set
            {
                mobileAlarmTitle = value;
                RaisePropertyChanged(nameof(MobileAlarmTitle));
            }
        }

        private bool showLeftButton;
        public bool ShowLeftButton
        {
            get => showLeftButton;
            set
            {
                showLeftButton = value;
                RaisePropertyChanged(nameof(ShowLeftButton));
            }
        }

        private bool showRightButton;

        public bool ShowRightButton
        {
            get => showRightButton;
            set
            {
                showRightButton = value;
                RaisePropertyChanged(nameof(ShowRightButton));
            }
        }

        private MobileAlarm currentMobileAlarm;

        public MobileAlarm CurrentMobileAlarm
        {
            get => currentMobileAlarm;
            set
            {
                currentMobileAlarm = value;
                RaisePropertyChanged(nameof(CurrentMobileAlarm));
                // Also raises MobileAlarmTitle so views bound to the title update with the alarm.
                RaisePropertyChanged(nameof(MobileAlarmTitle));
            }
        }

        /// <summary>
        /// True when the page opened with an existing alarm; GoBack and GoNext choose their target
        /// pages from it.
        /// </summary>
        public bool Editing { get; set; }

        /// <summary>
        /// Splits the 24-hour text on ':'; for example, "07:30" gives hour 7 and minute 30. Both
        /// give -1 when no valid time is chosen.
        /// </summary>
        int ConfiguredAlarmHour => !ValidAlarmTime() ? -1 : int.Parse(TimePickerControlService.GetSelectedTimeIn24HourFormat().Split(':')[0]);
        int ConfiguredAlarmMinute => !ValidAlarmTime() ? -1 : int.Parse(TimePickerControlService.GetSelectedTimeIn24HourFormat().Split(':')[1]);

        public string MobileAlarmConfigurationTitle => LanguageService.GetGlobalizationResource("MobileAlarmConfigurationTitle");
        public string MobileAlarmInformationText => LanguageService.GetGlobalizationResource("MobileAlarmInformationText");
        public string MobileAlarmInvalidTimeMessage => LanguageService.GetGlobalizationResource("MobileAlarmInvalidTimeMessageText");
        /// <summary>
        /// For example, a minimum of 6,0 and a maximum of 22,5 give "(6:00 - 22:05)" after the
        /// resource text; CurrentMobileAlarm must be set.
        /// </summary>
        public string AvailableMobileAlarmHoursText => $"{LanguageService.GetGlobalizationResource("MobileAlarmAvailableHoursText")}" +
                                                         $"({DisplayHourMinute(CurrentMobileAlarm.TimeConstraint.MinimumHour, CurrentMobileAlarm.TimeConstraint.MinimumMinute)}" +
                                                         $" - {DisplayHourMinute(CurrentMobileAlarm.TimeConstraint.MaximumHour, CurrentMobileAlarm.TimeConstraint.MaximumMinute)})";
        #endregion

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<MobileAlarmConfigurationVm>(navParameter, state, session);
            MobileAlarm mobileAlarm = null;

            // The type must match exactly. Otherwise mobileAlarm stays null, CurrentMobileAlarm
            // becomes null and the picker is not rebuilt.
            if (navParameter != null && navParameter.GetType() == typeof(MobileAlarmConfiguration))
            {
                var mobileAlarmConfiguration = (MobileAlarmConfiguration)navParameter;

                if (mobileAlarmConfiguration.MobileAlarm != null)
                {
                    Editing = true;
                    mobileAlarm = mobileAlarmConfiguration.MobileAlarm;
                    // The stored schedule is attached before the picker configuration is built
                    // from the alarm.
                    mobileAlarm.MobileAlarmSchedule = _mobileAlarmService.GetMobileAlarmScheduleByAlarmId(mobileAlarm.Id);
                }
                else
                {
                    Editing = false;
                    mobileAlarm = _mobileAlarmService.GetFirstConfigurableAlarm(mobileAlarmConfiguration.MobileAlarmConfigurationType.Id);
                }

                var config = TimePickerConfiguration.FromMobileAlarm(mobileAlarm);
                TimePickerControlService = new TimePickerControlService(config);

                MobileAlarmTitle = LanguageService.GetGlobalizationResource(mobileAlarm.TitleTranslationKey);
                // The button that leads back is shown only once a valid time exists; in
                // right-to-left layouts the right button is the back one.
                ShowLeftButton = IsRightToLeft || ValidAlarmTime();
                // For example, left to right with no time yet gives a hidden left button and a
                // shown right one; once the time is valid, both are shown.
                ShowRightButton = !IsRightToLeft || ValidAlarmTime();
            }

            CurrentMobileAlarm = mobileAlarm;
        }

        private RelayCommand backCommand;
        /// <summary>
        /// In right-to-left layouts Back moves forward, as NextCommand does in the other direction.
        /// </summary>
        public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(() =>
        {
            if (IsRightToLeft)
            {
                GoNext();
                return;
            }

            GoBack();
        }));

        /// <summary>
        /// Set after the first successful save; later GoNext calls on this instance return at once,
        /// so the schedule is not saved twice.
        /// </summary>
        bool nextExecuted;
        private RelayCommand nextCommand;
        public RelayCommand NextCommand => nextCommand ?? (nextCommand = new SingleClickCommand(() =>
        {
            if (!IsRightToLeft)
            {
                GoNext();
                return;
            }

            GoBack();
        }));

        void GoBack()
        {
            // A site user who is setting up, not editing, goes back to device provisioning;
            // everyone else goes back to alarm management.
            if (AppHelper.IsSiteUser && !Editing)
            {
                Navigate<MobileAlarmConfigurationVm, ProvisionDeviceVm>();
                return;
            }

            Navigate<MobileAlarmConfigurationVm, ManageMobileAlarmsVm>();
        }

        void GoNext()
        {
            if (nextExecuted)
                return;

            // An invalid time shows a message and saves nothing, and nextExecuted stays false so
            // the user can try again.
            if (ValidAlarmTime())
            {
                SaveAlarmConfiguration();

                nextExecuted = true;

                if (Editing)
                {
                    Navigate<MobileAlarmConfigurationVm, ManageMobileAlarmsVm>();
                }
                else if (_mobileAlarmService.GetFirstConfigurableAlarm(AppHelper.IsSiteUser ? MobileAlarmConfigurationType.SiteUser.Id : MobileAlarmConfigurationType.Subject.Id) != null)
                {
                    var mobileAlarmConfiguration = new MobileAlarmConfiguration()
                    {
                        MobileAlarm = null,
                        MobileAlarmConfigurationType = AppHelper.IsSiteUser ? MobileAlarmConfigurationType.SiteUser : MobileAlarmConfigurationType.Subject
                    };

                    Navigate<MobileAlarmConfigurationVm, MobileAlarmConfigurationVm>(mobileAlarmConfiguration);
                }
                else if (AppHelper.IsSiteUser)
                {
                    Navigate<MobileAlarmConfigurationVm, DataSyncConfirmationVm>();
                }
                else
                {
                    Navigate<MobileAlarmConfigurationVm, SubjectMenuVm>();
                }
            }
            else
            {
                // The message is not awaited; GoNext returns while it is shown.
                DialogService.ShowMessage(MobileAlarmInvalidTimeMessage, "", OkText);
            }
        }

        void SaveAlarmConfiguration()
        {
            // Called only after ValidAlarmTime passes, so the hour and minute are real values
            // rather than -1; CurrentPatient must be set for its language.
            _mobileAlarmService.AddUpdateMobileAlarmSchedule(
                CurrentMobileAlarm,
                ConfiguredAlarmHour,
                ConfiguredAlarmMinute,
                CurrentPatient.LanguageId);
        }

        private bool ValidAlarmTime()
        {
            var selectedTime = TimePickerControlService.GetSelectedTimeIn24HourFormat();
            // Empty text, or text with a '-' such as "-:-", counts as no time chosen.
            return !(string.IsNullOrEmpty(selectedTime) || selectedTime.Contains("-"));
        }

        /// <summary>
        /// Only the minute is padded; for example, 9 and 5 give "9:05".
        /// AvailableMobileAlarmHoursText also passes maximum values through these parameters.
        /// </summary>
        string DisplayHourMinute(int minimumHour, int minimumMinute) => $"{minimumHour}:{minimumMinute.ToString().PadLeft(2, '0')}";

        public override void UpdateUI()
        {
         
        }
    }
}
