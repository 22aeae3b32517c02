/*
 * Backs the screen shown after a subject finishes questionnaires. It provides a localized
 * thank-you text, a logout command, and visibility flags for the header buttons, footer buttons
 * and version number. LoadState runs the base state loading and then turns every flag off, so each
 * of those elements is hidden whenever the screen loads.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
    public class SubjectCompletedQuestionnairesVm : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the flags. Each setter raises PropertyChanged on every assignment.
        /// </summary>
        private bool showHeaderBottomLeftButton;
        private bool showHeaderBottomRightButton;
        private bool showFooterLeftButton;
        private bool showFooterRightButton;
        private bool showVersionNumber;

        public SubjectCompletedQuestionnairesVm(ILoggingService loggingService) : base(loggingService) { }

        #region Public Properties

        public bool ShowHeaderBottomLeftButton
        {
            get => showHeaderBottomLeftButton;
            set
            {
                showHeaderBottomLeftButton = value;
                RaisePropertyChanged(() => ShowHeaderBottomLeftButton);
            }
        }
        public bool ShowHeaderBottomRightButton
        {
            get => showHeaderBottomRightButton;
            set
            {
                showHeaderBottomRightButton = value;
                RaisePropertyChanged(() => ShowHeaderBottomRightButton);
            }
        }
        public bool ShowFooterLeftButton
        {
            get => showFooterLeftButton;
            set
            {
                showFooterLeftButton = value;
                RaisePropertyChanged(() => ShowFooterLeftButton);
            }
        }
        public bool ShowFooterRightButton
        {
            get => showFooterRightButton;
            set
            {
                showFooterRightButton = value;
                RaisePropertyChanged(() => ShowFooterRightButton);
            }
        }
        public bool ShowVersionNumber
        {
            get => showVersionNumber;
            set
            {
                showVersionNumber = value;
                RaisePropertyChanged(() => ShowVersionNumber);
            }
        }

        public string SubjectMenuCompletedQuestionnairesText => LanguageService.GetGlobalizationResource("ThankCompletingQuestionnaire");

        #endregion

        #region Commands
        RelayCommand logoutCommand;
        /// <summary>
        /// The generic Logout method is passed as a method group, and the command is cached after
        /// the first read.
        /// </summary>
        public RelayCommand LogoutCommand => logoutCommand ?? (logoutCommand = new SingleClickCommand(Logout<SubjectCompletedQuestionnairesVm>));

        #endregion

        /// <summary>
        /// The flags are reset on every load, so a value set earlier does not survive a return to
        /// this screen.
        /// </summary>
        public override void LoadState<T>(object navParameter, Dictionary<string, object> state, AppModels.YPSession session)
        {
            base.LoadState<SubjectCompletedQuestionnairesVm>(navParameter, state, session);
            ShowHeaderBottomLeftButton = false;
            ShowHeaderBottomRightButton = false;
            ShowFooterLeftButton = false;
            ShowFooterRightButton = false;
            ShowVersionNumber = false;
        }

        /// <summary>
        /// Nothing to refresh here.
        /// </summary>
        public override void UpdateUI()
        {
        }
    }
}
