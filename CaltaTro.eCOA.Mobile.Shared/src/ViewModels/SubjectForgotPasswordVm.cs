/*
 * Backs the forgot password screen, where a subject answers their security question. LoadState
 * calls SetUpData, which shows the diary taker's question text and clears the entry and the error.
 * Submitting compares the entry with the stored answer. A mismatch shows the error, and a match
 * navigates to SubjectUpdatePinVm with true as its parameter.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Services;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
	public class SubjectForgotPasswordVm : BaseViewModel
	{
		readonly IPatientService _patientService;

		public SubjectForgotPasswordVm(
			IPatientService patientService,
			ILoggingService loggingService)
			: base(loggingService)
		{
			_patientService = patientService;
		}

		string securityQuestionDisplay;
		public string SecurityQuestionDisplay
		{
			get => securityQuestionDisplay;
			set
			{
				securityQuestionDisplay = value;
				RaisePropertyChanged(() => SecurityQuestionDisplay);
			}
		}

		/// <summary>
		/// This holds the typed security answer. Any change to it hides the incorrect answer error,
		/// so the message clears as soon as the entry is edited.
		/// </summary>
		string subjectPin;
		public string SubjectPin
		{
			get => subjectPin;
			set
			{
				subjectPin = value;
				RaisePropertyChanged(() => SubjectPin);
				ShowIncorrectAnswerError = false;
			}
		}

		bool showIncorrectAnswerError;
		public bool ShowIncorrectAnswerError
		{
			get => showIncorrectAnswerError;
			set
			{
				showIncorrectAnswerError = value;
				RaisePropertyChanged(() => ShowIncorrectAnswerError);
			}
		}

		public string IncorrectAnswerError => LanguageService.GetGlobalizationResource("IncorrectAnswer");
		public string SecurityQuestionAnswerPageTitle => LanguageService.GetGlobalizationResource("SecurityQuestion");

		/// <summary>
		/// The comparison trims both sides and ignores case, so " Blue " matches "blue". A null
		/// entry always fails, as does a missing CurrentDiaryTaker or SecurityAnswer.
		/// </summary>
		void SubmitAnswer()
		{
			if (SubjectPin == null || CurrentDiaryTaker?.SecurityAnswer == null || SubjectPin.Trim().ToLower() != CurrentDiaryTaker.SecurityAnswer.Trim().ToLower())
			{
				ShowIncorrectAnswerError = true;
				return;
			}

			// Reached only on a match; the true argument is the navigation parameter for
			// SubjectUpdatePinVm.
			Navigate<SubjectForgotPasswordVm, SubjectUpdatePinVm>(true);
		}

		RelayCommand submitAnswerCommand;
		public RelayCommand SubmitAnswerCommand => submitAnswerCommand ?? (submitAnswerCommand = new SingleClickCommand(() =>
		{
			SubmitAnswer();
		}));

		RelayCommand backCommand;
		public RelayCommand BackCommand => backCommand ?? (backCommand = new SingleClickCommand(() =>
		{
			// Back returns to subject login without checking or saving anything.
			Navigate<SubjectForgotPasswordVm, SubjectLoginVm>();
		}));

		public override void LoadState<T>(object navParameter, Dictionary<string, object> state, AppModels.YPSession session)
		{
			base.LoadState<SubjectForgotPasswordVm>(navParameter, state, session);

			SetUpData();
		}

		/// <summary>
		/// When CurrentDiaryTaker or its SecurityQuestionId is null, SecurityQuestionDisplay keeps
		/// its previous value. The result of GetSecurityQuestion is used directly, so it must
		/// return a question for that id.
		/// </summary>
		public void SetUpData()
		{
            if (CurrentDiaryTaker != null)
            {
                if (CurrentDiaryTaker.SecurityQuestionId != null)
                {
                    SecurityQuestion securityQuestion = _patientService.GetSecurityQuestion(CurrentDiaryTaker.SecurityQuestionId.Value);
                    SecurityQuestionDisplay = securityQuestion.DisplayValue;
                }
            }

			// Resetting the error and the entry on every load means a return to this screen starts
			// blank. Setting SubjectPin also clears the error through its setter.
			ShowIncorrectAnswerError = false;
			SubjectPin = null;
		}

		public override void UpdateUI()
		{
		}
	}
}
