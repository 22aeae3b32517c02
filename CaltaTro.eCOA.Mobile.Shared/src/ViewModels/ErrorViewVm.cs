/*
 * Backs an error page: when navigated to with an exception, it exposes that exception's message
 * for display and offers a command that logs the user out.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class ErrorViewVm : BaseViewModel
    {
        public ErrorViewVm(ILoggingService loggingService) : base(loggingService) { }

        private RelayCommand logoutCommand;
        public RelayCommand LogoutCommand
        {
            get { return logoutCommand ?? (logoutCommand = new SingleClickCommand(Logout<ErrorViewVm>)); }
        }

        public string ExceptionMessage { get; set; }

        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
        {
            base.LoadState<ErrorViewVm>(navParameter, state, session);
            if (navParameter != null)
            {
                // A non-null navigation parameter must be an Exception, because any other type
                // makes this cast throw. A null parameter leaves ExceptionMessage unchanged.
                var ex = (Exception)navParameter;
                ExceptionMessage = ex.Message;
            }
        }

        public override void UpdateUI()
        {

        }
    }
}
