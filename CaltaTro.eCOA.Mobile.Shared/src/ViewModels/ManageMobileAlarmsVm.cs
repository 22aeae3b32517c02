/*
 * Lists the scheduled mobile alarms for either a site user or a subject and lets the user pick one
 * to configure. LoadState clears the selection and loads the alarms for the configuration type
 * that matches AppHelper.IsSiteUser, and the selection command stores the tapped alarm. The back
 * and next commands swap roles in right-to-left layouts. Both end in GoBack or GoNextAsync, which
 * navigate according to the same site-user check.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.Config.Enums;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ManageMobileAlarmsVm : BaseViewModel
    {
        private readonly IMobileAlarmService _mobileAlarmService;

        public ManageMobileAlarmsVm(IMobileAlarmService mobileAlarmService, ILoggingService loggingService) : base(loggingService)
        {
            _mobileAlarmService = mobileAlarmService;
        }

        private ObservableCollection<MobileAlarm> mobileAlarms;
        public ObservableCollection<MobileAlarm> MobileAlarms
        {
            get { return mobileAlarms; }
            set
            {
                mobileAlarms = value;
                RaisePropertyChanged(nameof(MobileAlarms));
            }
        }

        private MobileAlarm selectedMobileAlarm;
        public MobileAlarm SelectedMobileAlarm
        {
            get { return selectedMobileAlarm; }
            set
            {
                selectedMobileAlarm = value;
                RaisePropertyChanged(nameof(SelectedMobileAlarm));
            }
        }

        public string ManageAlarmsTitleText => LanguageService.GetGlobalizationResource("ManageMobileAlarms");
        public string ManageAlarmsInstructionText => LanguageService.GetGlobalizationResource("ManageAlarmsInstructionText");
        public string ManageAlarmsNotSelectedMessage => LanguageService.GetGlobalizationResource("ManageAlarmsNotSelectedMessage");

        public override void LoadState<T>(object navParameter, System.Collections.Generic.Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ManageMobileAlarmsVm>(navParameter, state, session);
            SelectedMobileAlarm = null;

            // This id and the type that GoNextAsync attaches both come from the same IsSiteUser
            // check. That keeps the listed alarms and the configuration built for the chosen one
            // in agreement on site user versus subject.
            MobileAlarms = new ObservableCollection<MobileAlarm>(_mobileAlarmService.GetAllScheduledAlarms(AppHelper.IsSiteUser ? MobileAlarmConfigurationType.SiteUser.Id : MobileAlarmConfigurationType.Subject.Id));
        }

        private RelayCommand<MobileAlarm> mobileAlarmSelectedCommand;
        public RelayCommand<MobileAlarm> MobileAlarmSelectedCommand
        {
            get
            {
                // Invoking the command with null clears the selection, which then makes
                // GoNextAsync show the not-selected message.
                return mobileAlarmSelectedCommand ?? (mobileAlarmSelectedCommand = new SingleClickCommand<MobileAlarm>(mobileAlarm =>
                {
                    SelectedMobileAlarm = mobileAlarm;
                }));
            }
        }

        private RelayCommand backCommand;
        public RelayCommand BackCommand
        {
            get { return backCommand ?? (backCommand = new SingleClickCommand(async () =>
            {
                // In a right-to-left layout the back button does what next does in a left-to-right
                // one. For example, with IsRightToLeft true, Back opens the alarm configuration
                // and Next returns to the previous page.
                if (IsRightToLeft)
                {
                    await GoNextAsync();
                }
                else
                {
                    GoBack();
                }
            })); }
        }

        private RelayCommand nextCommand;
        public RelayCommand NextCommand
        {
            get { return nextCommand ?? (nextCommand = new SingleClickCommand(async () => 
            {
                if (!IsRightToLeft)
                {
                    await GoNextAsync();
                }
                else
                {
                    GoBack();
                }
            })); }
        }

        private void GoBack()
        {
            // Site users return to the subject editor with the current patient; everyone else
            // returns to the subject menu.
            if(AppHelper.IsSiteUser)
            {
                Navigate<ManageMobileAlarmsVm, AddEditSubjectVm>(CurrentPatient);
            }
            else
            {
                Navigate<ManageMobileAlarmsVm, SubjectMenuVm>();
            }
        }

        private async Task GoNextAsync()
        {
            if (SelectedMobileAlarm != null)
            {
                // The wrapper carries the chosen alarm and its owner type to the configuration
                // page as the navigation parameter.
                MobileAlarmConfiguration mobileAlarmConfiguration = new MobileAlarmConfiguration()
                {
                    MobileAlarm = SelectedMobileAlarm,
                    MobileAlarmConfigurationType = AppHelper.IsSiteUser ? MobileAlarmConfigurationType.SiteUser : MobileAlarmConfigurationType.Subject
                };

                Navigate<ManageMobileAlarmsVm, MobileAlarmConfigurationVm>(mobileAlarmConfiguration);
            }
            else
            {
                // With no alarm chosen, the user stays on this page and is told so through a
                // dialog instead of being navigated anywhere.
                await DialogService.ShowMessage(ManageAlarmsNotSelectedMessage, ManageAlarmsTitleText, OkText, PopupMessageType.NoIcon);
            }
        }

        public override void UpdateUI()
        {

        }
    }
}
