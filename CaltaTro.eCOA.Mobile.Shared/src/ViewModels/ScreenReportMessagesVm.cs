/*
 * Shows a chain of popups and then sends the user to the site user login.
 * DisplayMessagesAsync(index) treats the configured screen report dialogs and the screen report
 * alarms as one sequence, with the dialogs first. Each popup's button callback calls it again with
 * index + 1, and an index past the end navigates to login. ShowReportCommand starts the chain at
 * zero, while ExitReportCommand skips it and goes straight to login. Both lists are fetched from
 * their services on first use and kept for the lifetime of this view model.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ScreenReportMessagesVm : BaseViewModel
    {
        private readonly IDialogService _dialogService;
        private readonly IScreenReportMessageService _screenReportMessagesService;
        private readonly ILanguageService _languageService;
        private readonly IMobileAlarmService _alarmService;
        private RelayCommand showReportCommand;
        private RelayCommand exitReportCommand;

        /// <summary>
        /// Backing fields for the lazily loaded lists; null means not yet fetched.
        /// </summary>
        private List<ScreenReportDialog> _dialogs;
        private List<MobileAlarm> _alarms;
        /// <summary>
        /// Fetched once and cached, so every step of the chain sees the same order and count.
        /// </summary>
        private List<ScreenReportDialog> dialogs
        {
            get
            {
                if (_dialogs == null)
                {
                    _dialogs = _screenReportMessagesService.GetScreenReportDialogs().ToList();
                }
                return _dialogs;
            }
        }
        private List<MobileAlarm> alarms
        {
            get
            {
                if (_alarms == null)
                {
                    _alarms = _alarmService.GetScreenReportAlarms();
                }
                return _alarms;
            }
        }

        public ScreenReportMessagesVm(
            IDialogService dialogService,
            IScreenReportMessageService screenReportMessageService,
            ILanguageService languageService,
            IMobileAlarmService alarmService,
            ILoggingService loggingService) : base(loggingService)

        {
            _dialogService = dialogService;
            _screenReportMessagesService = screenReportMessageService;
            _languageService = languageService;
            _alarmService = alarmService;
        }

        public override void UpdateUI()
        {

        }

        public async Task DisplayMessagesAsync(int index)
        {
            // For example, with 2 dialogs and 3 alarms, indexes 0 and 1 show dialogs, indexes 2 to
            // 4 show alarms[0] to alarms[2], and index 5 navigates to login.
            if (index < dialogs.Count)
            {
                var message = _languageService.GetGlobalizationResource(dialogs[index].TranslationKey);
                var buttonConfirmText = _languageService.GetGlobalizationResource(dialogs[index].ButtonConfirmTranslationKey);
                var buttonCancelText = _languageService.GetGlobalizationResource(dialogs[index].ButtonCancelTranslationKey);
                // The title stays empty when the dialog has no title key.
                var title = "";
                if (!string.IsNullOrWhiteSpace(dialogs[index].TitleTranslationKey))
                {
                    title = _languageService.GetGlobalizationResource(dialogs[index].TitleTranslationKey);
                }
                try
                {
                    // A dialog without a cancel key uses the single-button form. With a cancel
                    // key, the two-button form is used, but its confirm result is not read, so
                    // either button moves on to the next popup.
                    if (string.IsNullOrWhiteSpace(dialogs[index].ButtonCancelTranslationKey))
                    {
                        await _dialogService.ShowMessage(message, title, buttonConfirmText, async () =>
                         {
                             // The next popup is requested from a worker thread through Task.Run.
                             await Task.Run(async () =>
                             {
                                 await DisplayMessagesAsync(index + 1);
                             });
                         }, PopupMessageType.NoIcon);
                    }
                    else
                    {
                        await _dialogService.ShowMessage(message, title, buttonConfirmText, buttonCancelText, async (confirm) =>
                        {
                            await Task.Run(async () =>
                            {
                                await DisplayMessagesAsync(index + 1);
                            });
                        }, PopupMessageType.NoIcon);
                    }
                }
                catch (TaskCanceledException tce)
                {
                    // A cancelled popup task is logged, and the chain goes no further from this
                    // index.
                    loggingService.SendLogEvent(taskCanceledException, nameof(DisplayMessagesAsync), this, $"{tce.Message} | {tce.InnerException}");
                }
            }
            else if (index < dialogs.Count + alarms.Count)
            {
                // Alarms are numbered after the dialogs, so the dialog count is subtracted to get
                // the alarm's position.
                var alarm = alarms[index - dialogs.Count];
                var message = _languageService.GetGlobalizationResource(alarm.MessageTranslationKey);
                var title = _languageService.GetGlobalizationResource(alarm.TitleTranslationKey);
                // Every alarm popup uses the translated Open label as its button.
                var text = _languageService.GetGlobalizationResource("Open");
                try
                {
                    await _dialogService.ShowScreenReportAlert(message, title, text, async () =>
                    {
                        await Task.Run(async () =>
                        {
                            await DisplayMessagesAsync(index + 1);
                        });
                    });
                }
                catch (TaskCanceledException tce)
                {
                    // Leaving for login closes the last popup, as it does the dialogs above.
                    loggingService.SendLogEvent(taskCanceledException, nameof(DisplayMessagesAsync), this, $"{tce.Message} | {tce.InnerException}");
                }
            }
            else
            {
                // Reached once every dialog and alarm has been shown, and straight away when both
                // lists are empty.
                Navigate<ScreenReportMessagesVm, SiteUserLoginVm>();
            }
        }

        public RelayCommand ShowReportCommand => showReportCommand ?? (showReportCommand = new SingleClickCommand(async () =>
        {
            await DisplayMessagesAsync(0);
        }));

        /// <summary>
        /// Leaves for login without showing any popup.
        /// </summary>
        public RelayCommand ExitReportCommand => exitReportCommand ?? (exitReportCommand = new SingleClickCommand(() =>
        {
            Navigate<ScreenReportMessagesVm, SiteUserLoginVm>();
        }));
    }
}
