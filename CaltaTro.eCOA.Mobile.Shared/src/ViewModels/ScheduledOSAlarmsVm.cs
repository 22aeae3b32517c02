/*
 * Lists the operating-system alarms scheduled on the device for either the site user or the
 * subject configuration, with a Back command to the admin menu. LoadState picks the configuration
 * from AppHelper.IsSiteUser, loads the matching alarms from the alarm service into MobileAlarms,
 * and hides the Next button.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CaltaTro.Config.Enums;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ScheduledOSAlarmsVm : BaseViewModel
    {
        /// <summary>
        /// Source of the scheduled alarm list, injected through the constructor.
        /// </summary>
        readonly IMobileAlarmService _mobileAlarmService;

        #region Private Properties

        ObservableCollection<MobileAlarm> mobileAlarms;
        bool showNextButton;
        #endregion

        #region Public Properties
        public ObservableCollection<MobileAlarm> MobileAlarms
        {
            get => mobileAlarms;
            set
            {
                mobileAlarms = value;
                RaisePropertyChanged(() => MobileAlarms);
            }
        }

        public string ScheduleOSAlarmsTitleText => LanguageService.GetGlobalizationResource("ScheduleOSAlarmsTitleText");

        public bool ShowNextButton
        {
            get => showNextButton;
            set
            {
                showNextButton = value;
                RaisePropertyChanged(() => ShowNextButton);
            }
        }

        #endregion

        public ScheduledOSAlarmsVm(
            IMobileAlarmService mobileAlarmService,
            ILoggingService loggingService) : base(loggingService)
        {
            _mobileAlarmService = mobileAlarmService;
        }

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ScheduledOSAlarmsVm>(navParameter, state, session);

            // Site users see alarms configured for site users and every other user sees subject
            // alarms; the service is queried by the configuration type's Id.
            var alarmServerType = AppHelper.IsSiteUser ? MobileAlarmConfigurationType.SiteUser : MobileAlarmConfigurationType.Subject;
            MobileAlarms = new ObservableCollection<MobileAlarm>(_mobileAlarmService.GetAllScheduledAlarms(alarmServerType.Id));
            // Next is always hidden after loading.
            ShowNextButton = false;
        }

        #region Commands

        RelayCommand backCommand;
        /// <summary>
        /// Created on first read and reused; returns to the admin menu.
        /// </summary>
        public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(() =>
        {
            Navigate<ScheduledOSAlarmsVm, AdminMenuVm>();
        }));

        #endregion

        /// <summary>
        /// Empty; the list is only refreshed by LoadState.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
