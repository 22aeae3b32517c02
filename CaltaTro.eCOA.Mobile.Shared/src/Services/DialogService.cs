/*
 * Wraps the platform dialog calls so callers can show loading indicators, alerts, confirmations
 * and progress without platform code. Each Show method creates a fresh cancellation source, stores
 * it in one shared field and passes its token to the platform. DisposeDialog cancels through that
 * field, so it reaches only the most recently shown dialog. The progress methods forward straight
 * to the platform and share no state.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CaltaTro.eCOA.Mobile.Shared.AppModels.Enumerations;
using CaltaTro.eCOA.Mobile.Shared.Interfaces;
using CaltaTro.eCOA.Mobile.Shared.Models.Dialog;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Mobile.Shared.Services
{
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Holds only the latest dialog's source; each Show call overwrites it without cancelling
        /// the previous one.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Cancels and then clears the field, so a second call, or a call made before any dialog,
        /// does nothing.
        /// </summary>
        public void DisposeDialog()
        {
            if (cancellationTokenSource != null)
            {
                cancellationTokenSource.Cancel();
                cancellationTokenSource = null;
            }
        }

        public void IncrementPercentDisplay(double downloaded)
        {
            PlatformUtility.Platform.IncrementPercentDisplay(downloaded);
        }

        /// <summary>
        /// Returns whatever bool the platform reports for the increment; this class adds no meaning
        /// of its own.
        /// </summary>
        public bool IncrementProgressDialog(int increment)
        {
            return PlatformUtility.Platform.IncrementProgressDialog(increment);
        }

        public void SetProgressDialogMax(int max)
        {
            PlatformUtility.Platform.SetProgressDialogMax(max);
        }

        public async Task ShowLoading(string message, Func<Task> task)
        {
            cancellationTokenSource = new CancellationTokenSource();
            await PlatformUtility.Platform.ShowLoading(message, task, cancellationTokenSource.Token);
        }

        /// <summary>
        /// This generic overload returns the task's result through the platform and passes
        /// cancelText on, which is null by default.
        /// </summary>
        public async Task<T> ShowLoading<T>(string message, Func<Task<T>> task, string cancelText = null)
        {
            cancellationTokenSource = new CancellationTokenSource();
            return await PlatformUtility.Platform.ShowLoading(message, task, cancellationTokenSource.Token, cancelText);
        }

        public async Task ShowMessage(string message, string title, string okText, PopupMessageType messageType = PopupMessageType.NoIcon)
        {
            cancellationTokenSource = new CancellationTokenSource();
            await PlatformUtility.Platform.AlertAsync(new AlertConfig()
            {
                Message = message,
                Title = title,
                OkText = okText,
                PopupMessageType = messageType
            }, this.cancellationTokenSource.Token);
        }

        /// <summary>
        /// afterHideCallback is handed to the platform as the alert's action.
        /// </summary>
        public async Task ShowMessage(string message, string title, string okText, Func<Task> afterHideCallback, PopupMessageType messageType = PopupMessageType.NoIcon)
        {
            cancellationTokenSource = new CancellationTokenSource();
            await PlatformUtility.Platform.AlertAsync(new AlertConfig()
            {
                Message = message,
                Title = title,
                OkText = okText,
                OnAction = afterHideCallback,
                PopupMessageType = messageType
            }, this.cancellationTokenSource.Token);
        }

        /// <summary>
        /// In this confirmation variant, the returned bool comes from the platform's confirm
        /// dialog, and afterHideCallback receives a bool as well.
        /// </summary>
        public async Task<bool> ShowMessage(string message, string title, string okText, string cancelText, Func<bool, Task> afterHideCallback, PopupMessageType messageType = PopupMessageType.NoIcon)
        {
            cancellationTokenSource = new CancellationTokenSource();
            return await PlatformUtility.Platform.ConfirmAsync(new ConfirmConfig()
            {
                Message = message,
                Title = title,
                OkText = okText,
                CancelText = cancelText,
                OnAction = afterHideCallback,
                PopupMessageType = messageType
            }, this.cancellationTokenSource.Token);
        }

        /// <summary>
        /// Matches the callback overload of ShowMessage, except that no message type is set, so
        /// AlertConfig's own default applies.
        /// </summary>
        public async Task ShowScreenReportAlert(string message, string title, string okText, Func<Task> afterHideCallback)
        {
            cancellationTokenSource = new CancellationTokenSource();
            await PlatformUtility.Platform.AlertAsync(new AlertConfig()
            {
                Message = message,
                Title = title,
                OkText = okText,
                OnAction = afterHideCallback
            }, cancellationTokenSource.Token);
        }
    }
}
