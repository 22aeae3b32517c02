/*
 * Chooses the app's first screen after startup. Initialize runs the application initialization
 * service, copies the resulting device and patient into the session, and hands control to
 * FindNextSteps. FindNextSteps tests an ordered list of conditions and navigates on the first
 * match. Web backup tablet launches preload a patient and visit into the session before going to
 * subject login. A device already tied to a patient goes through NavigateToHandheldStartPage.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using CaltaTro.Config.Dtos;
using CaltaTro.eCOA.Mobile.Shared.AppModels;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Models;
using CaltaTro.eCOA.Mobile.Shared.Resx;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using System.Threading.Tasks;
using System.Globalization;
using System.Linq;
using Config.Enums;

namespace CaltaTro.eCOA.Mobile.Shared.ViewModels
{
	public class SplashScreenVm : BaseViewModel
	{
		readonly IApplicationInitializationServiceFactory _applicationInitializationServiceFactory;
		readonly IPatientService _patientService;
		readonly IPatientVisitService _patientVisitService;
		readonly ICareGiverService _careGiverService;

		public SplashScreenVm(IApplicationInitializationServiceFactory applicationInitializationServiceFactory,IPatientService patientService,
			IPatientVisitService patientVisitService, ICareGiverService careGiverService, ILoggingService loggingService)
			: base(loggingService)
		{
			_applicationInitializationServiceFactory = applicationInitializationServiceFactory;
			_patientService = patientService;
			_patientVisitService = patientVisitService;
			_careGiverService = careGiverService;
		}

		/// <summary>
		/// data must be non-null, because IsMultiProtocol and AssetTag are read from it directly.
		/// Navigation happens before SplashScreenVm is registered with SimpleIoc and before
		/// AppResources.Culture is set. A null or empty platform language leaves the culture
		/// unchanged.
		/// </summary>
		public async Task Initialize(SplashScreenParams data)
		{
            var newSession = await _applicationInitializationServiceFactory.Initialize(data.IsMultiProtocol, true, data.AssetTag, data.WebBackupParams);

			Session.Device = newSession.Device;
			Session.CurrentPatient = newSession.CurrentPatient;
			AppHelper.IsSiteUser = AppHelper.SiteBased;
			FindNextSteps(data?.WebBackupParams);
			
			SimpleIoc.Default.Register<SplashScreenVm>();
            var currentLanguage = PlatformUtility.Platform.GetCurrentLanguage();

            if (!string.IsNullOrEmpty(currentLanguage))
            {
                AppResources.Culture = new CultureInfo(currentLanguage);
            }
		}

		/// <summary>
		/// The first true check wins, in this order: screen report, uninitialized app, tablet
		/// patient backup with a visit, tablet caregiver backup with caregiver and visit,
		/// associated device, and otherwise site user login. Example: TabletCaregiver with a null
		/// CaregiverId skips its branch and falls through to the associated device check.
		/// </summary>
		void FindNextSteps(WebBackupParams webBackupParams)
        {
			if (AppHelper.IsScreenReport)
			{
				Navigate<SplashScreenVm, ApplicationSiteConfigurationVm>();
			}
			else if (!AppHelper.ApplicationInitialized)
			{
				Navigate<SplashScreenVm, EnrollmentVm>();
			}
			else if (AppHelper.WebBackupType == WebBackupType.TabletPatient && 
				webBackupParams?.VisitId != null)
			{
                SetUpWebBackupTabletData(webBackupParams.VisitId.Value, webBackupParams.PatientId);
				Navigate<SplashScreenVm, SubjectLoginVm>();
			}
			else if (AppHelper.WebBackupType == WebBackupType.TabletCaregiver &&
					 webBackupParams?.CaregiverId != null &&
					 webBackupParams?.VisitId != null)
            {
                SetUpWebBackupTabletData(webBackupParams.VisitId.Value, webBackupParams.PatientId);

                // FirstOrDefault yields null when none of the patient's caregivers has the given
                // id, and that null is still passed to SubjectLoginVm.
                CareGiver careGiver = _careGiverService.GetCareGivers(webBackupParams.PatientId).FirstOrDefault(cg => cg.Id == webBackupParams.CaregiverId.Value);

				Navigate<SplashScreenVm, SubjectLoginVm>(careGiver);
			}
			else if (DeviceAssociatedToPatient)
			{
				NavigateToHandheldStartPage.Execute(null);
			}
			else
			{
				Navigate<SplashScreenVm, SiteUserLoginVm>();
			}
		}

		RelayCommand navigateToHandheldStartPage;
		public RelayCommand NavigateToHandheldStartPage => navigateToHandheldStartPage ?? (navigateToHandheldStartPage = new SingleClickCommand(() =>
                                    {
										// A patient with caregivers goes to user selection first.
										// With no patient, or a patient without caregivers, the
										// app goes straight to subject login.
										if (CurrentPatient != null && _patientService.PatientHasCaregivers(CurrentPatient.Id))
										{
											Navigate<SplashScreenVm, SelectUserVm>();
										}
										else
										{
											Navigate<SplashScreenVm, SubjectLoginVm>();
										}
                                    }));

		/// <summary>
		/// Empty and without a base call, so none of the base state loading runs for this screen.
		/// </summary>
		public override void LoadState<T>(object navParameter, Dictionary<string, object> state, YPSession session)
		{
		}

		public override void UpdateUI()
		{
		}

        /// <summary>
        /// Loads the patient by id and the visit by visit and patient id, then stores both in the
        /// session before the subject login screen opens.
        /// </summary>
        private void SetUpWebBackupTabletData(Guid visitId, Guid patientId)
        {
            Patient patient = _patientService.GetPatientById(patientId);
            PatientVisit patientVisit = _patientVisitService.GetPatientVisit(visitId, patientId);
            Session.CurrentPatient = patient;
            Session.CurrentPatientVisit = patientVisit;
        }
	}
}
