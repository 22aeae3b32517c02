/*
 * Base activity that screens such as DataSyncConfirmationActivity derive from. It keeps the window
 * full screen, logs unhandled exceptions through ILoggingService, records user interaction times
 * and binds the shared header and footer controls to a BaseViewModel. A subclass calls
 * SetContentView, then SetBaseBindings to store its view model in VmBase, then optionally
 * SetUpSiteBasedHeaderBindings and SetSyncDataLogoutBindings. Each binding created along the way
 * is kept in _bindings so OnDestroy can detach it. OnPause and OnResume cooperate through
 * AppHelper.AppBackgrounded to stop the view model's task when the whole process leaves the
 * foreground and restart it on return.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Views;
using Java.Interop;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.Helpers;
using CaltaTro.eCOA.Mobile.Shared.Utilities;
using CaltaTro.eCOA.Mobile.Shared.Commands;
using Android.Views.InputMethods;
using SQLite.Net;
using CaltaTro.eCOA.Mobile.Shared.Models;

namespace CaltaTro.eCOA.Droid
{
    [ExcludeFromCodeCoverage]
    [Activity(Label = "CaltaTroActivity")]
    public class CaltaTroActivity : ActivityBase
    {
        const string AppLauncherPackageName = "caltatro.AppLauncher.Mobile";
        /// <summary>
        /// Set by SetBaseBindings; every binding and command lambda below reads the view model
        /// through this property, so it must be assigned before any of them is created.
        /// </summary>
        public BaseViewModel VmBase { get; set; }

        HeaderLayoutControl _HeaderControl;

        FooterLayoutControl _FooterControl;

        /// <summary>
        /// Collects every binding this activity creates, including those added by subclasses, so
        /// they can be detached together when the activity is destroyed.
        /// </summary>
        public List<Binding> _bindings { get; set; } = new List<Binding>();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The exception handlers are attached only on a fresh start, not when the activity is
            // recreated from saved state; unsubscribing in OnDestroy is harmless either way, since
            // removing a handler that was never added does nothing.
            if (savedInstanceState == null)
            {
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;

                SetFullScreen();
            }
        }

        void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            var loggingService = ServiceLocator.Current.GetInstance<ILoggingService>();
            // Runs for Java-side exceptions that reach the Android runtime; only the report is
            // sent, and e.Handled is left unchanged.
            loggingService.SendErrorLog(e.Exception, "AndroidEnvironment_UnhandledExceptionRaiser", nameof(CaltaTroActivity), "Exception Message: " + e.Exception.Message);
        }

        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            var loggingService = ServiceLocator.Current.GetInstance<ILoggingService>();
            // ExceptionObject is typed as object, so it is cast to Exception to reach its Message.
            var exception = (Exception)e.ExceptionObject;
            loggingService.SendErrorLog(exception, "CurrentDomain_UnhandledException", nameof(CaltaTroActivity), "Exception Message: " + exception.Message);
        }

        /// <summary>
        /// Returns true, meaning consumed, for every key except Back and Home, which return false
        /// and are reported as unhandled; base.OnKeyDown is never called.
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            bool disableBack = true;
            switch (keyCode)
            {
                case Keycode.Back:
                case Keycode.Home:
                    disableBack = false;
                    break;
            }
            return disableBack;
        }

        protected override void OnDestroy()
        {
            AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser -= AndroidEnvironment_UnhandledExceptionRaiser;

            // Each Detach is wrapped in its own try/catch so one failing binding does not stop the
            // rest from being detached before base.OnDestroy runs.
            _bindings.ForEach(binding =>
            {
                try
                {
                    binding.Detach();
                }
                catch (Exception e)
                {
                    PlatformUtility.Platform.WriteLog(e.Message);
                }

            });
            
            base.OnDestroy();
        }

        /// <summary>
        /// Unlike OnDestroy, an exception from Detach is not caught here, so it ends the loop and
        /// reaches the caller; the list keeps its entries afterwards.
        /// </summary>
        public void CleanUI()
        {
            _bindings.ForEach(binding =>
            {
                binding.Detach();

            });
        }
        /// <summary>
        /// Avoids the status bar showing in some activities when moving between activities happens too fast.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            SetFullScreen();
        }

        /// <summary>
        /// Avoids the status bar showing in some activities when moving between activities happens too fast.
        /// </summary>
        protected override void OnRestart()
        {
            base.OnRestart();
            SetFullScreen();
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Only a process that has left the foreground counts as backgrounded; switching to
            // another activity of this app keeps the process in the foreground, so the task keeps
            // running.
            if (IsAppInBackground())
            {
                AppHelper.AppBackgrounded = true;
                // The last interaction time is saved here so OnResume can restore it with
                // LastInteractionFromStorage.
                AppHelper.StoreLastInteractionInStorage();

                VmBase?.StopTask();
            }

        }

        protected override void OnResume()
        {
            base.OnResume();

            // The flag is kept on AppHelper rather than on this activity, so whichever activity
            // resumes first after backgrounding clears it and restarts its view model's task.
            if (AppHelper.AppBackgrounded)
            {
                AppHelper.AppBackgrounded = false;
                AppHelper.LastInteractionTime = AppHelper.LastInteractionFromStorage();

                VmBase?.StartTask<BaseViewModel>();
            }

        }

        public override void OnUserInteraction()
        {
            base.OnUserInteraction();

            // Every touch or key press refreshes the interaction time, converted through
            // DateTimeHelper's time zone lookup.
            AppHelper.LastInteractionTime = DateTimeHelper.GetLocalTimeByTimeZone(DateTime.Now);
        }

        protected virtual void UnloadView()
        {
            Finish();
        }

        void SetFullScreen()
        {
            UIHelper.MakeViewFullScreen(Window.DecorView);
        }

        public bool IsAppInBackground()
        {

            ActivityManager.RunningAppProcessInfo myProcess = new ActivityManager.RunningAppProcessInfo();
            // GetMyMemoryState fills the passed object for the current process; any importance
            // other than Foreground, including visible-only states, counts as background.
            ActivityManager.GetMyMemoryState(myProcess);
            return myProcess.Importance != Importance.Foreground;
        }

        protected RelayCommand SwitchProtocol()
        {
            // Wrapped in SingleClickCommand; the command opens the launcher activity of the
            // package named by AppLauncherPackageName.
            return new SingleClickCommand(() =>
            {
                var LaunchIntent = PackageManager.GetLaunchIntentForPackage(AppLauncherPackageName);
                StartActivity(LaunchIntent);

            });

        }

        public void SetBaseBindings(ActivityBase activity, BaseViewModel Vm)
        {
            VmBase = Vm;

            // The header targets are resolved through the lazy HeaderControl property, so the
            // layout must already be set with SetContentView.
            _bindings.Add(activity.SetBinding(() => VmBase.GlobalCopyright, () => HeaderControl.HeaderTopLeftText.Text));

            _bindings.Add(activity.SetBinding(() => VmBase.CurrentDateTime, () => HeaderControl.HeaderTopRightText.Text));

            _bindings.Add(activity.SetBinding(() => VmBase.ConnectionTypeIconCode, () => HeaderControl.HeaderTopRightWifi.Text));

            _bindings.Add(activity.SetBinding(() => VmBase.CurrentBatteryPercent, () => HeaderControl.HeaderTopRightBattery.Text));

            // Footer bindings are added last, using the same activity instance that created the
            // header bindings.
            SetFooterBindings(activity);
        }

        /// <summary>
        /// Reads VmBase, so SetBaseBindings must have run first.
        /// </summary>
        public void SetUpSiteBasedHeaderBindings(bool showUserDetails = true)
        {
            if (showUserDetails)
            {
                SetUserDetailBindings();
            }
        }

        private void SetFooterBindings(ActivityBase activity)
        {
            // The null-conditional makes the comparison false when the layout has no footer, so
            // nothing is bound; hidden buttons are also skipped, and the check happens only once,
            // at call time.
            if (FooterControl?.FooterLeftButton.Visibility == ViewStates.Visible)
            {
                _bindings.Add(activity.SetBinding(() => VmBase.LeftButtonText, () => FooterControl.FooterLeftButton.ButtonLabel.Text));
            }

            if (FooterControl?.FooterRightButton.Visibility == ViewStates.Visible)
            {
                _bindings.Add(activity.SetBinding(() => VmBase.RightButtonText, () => FooterControl.FooterRightButton.ButtonLabel.Text));
            }
        }

        public void SetSyncDataLogoutBindings<T>() where T : BaseViewModel
        {
            // Both header bottom buttons follow ShowSyncDataLogoutButtons, so true maps to Visible
            // and false to Gone; these two bindings are always added.
            var syncVisibility = this.SetBinding(() => VmBase.ShowSyncDataLogoutButtons, () => HeaderControl.HeaderBottomLeftButton.Visibility);
            syncVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(syncVisibility);

            var logoutVisibility = this.SetBinding(() => VmBase.ShowSyncDataLogoutButtons, () => HeaderControl.HeaderBottomRightButton.Visibility);
            logoutVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);
            _bindings.Add(logoutVisibility);

            // Checked once when this method runs; the labels, badge, enabled state and click
            // commands below are attached only if the buttons are shown at that moment.
            if (VmBase.ShowSyncDataLogoutButtons)
            {
                var updatedVisibility = this.SetBinding(() => VmBase.HasDirtyData, () => HeaderControl.HeaderBottomLeftButton.Badge.Visibility);
                _bindings.Add(updatedVisibility);
                updatedVisibility.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

                _bindings.Add(this.SetBinding(() => VmBase.SyncDataButtonText, () => HeaderControl.HeaderBottomLeftButton.ButtonLabel.Text));

                // The command parameter t is not used; the type argument T only selects the view
                // model type passed on to SyncData and Logout. Commands are attached directly to
                // Click and are not added to _bindings.
                HeaderControl.HeaderBottomLeftButton.SetCommand(nameof(HeaderControl.HeaderBottomLeftButton.Click), new RelayCommand<T>(async (t) =>
                {
                    await VmBase.SyncData<T>();
                }));

                _bindings.Add(this.SetBinding(() => VmBase.SyncEnabled, () => HeaderControl.HeaderBottomLeftButton.Enabled, BindingMode.OneWay));

                _bindings.Add(this.SetBinding(() => VmBase.LogoutButtonText, () => HeaderControl.HeaderBottomRightButton.ButtonLabel.Text));

                HeaderControl.HeaderBottomRightButton.SetCommand(nameof(HeaderControl.HeaderBottomRightButton.Click), new RelayCommand<T>((t) =>
                {
                    VmBase.Logout<T>();
                }));
            }
        }

        void SetUserDetailBindings()
        {
            // The protocol and site-number rows follow the same pattern: a visibility binding is
            // always added, and the text binding only if the row is visible at call time.
            var ProtocolVisible = this.SetBinding(() => VmBase.ShowProtocolNameInHeader, () => HeaderControl.HeaderProtocolText.Visibility);
            _bindings.Add(ProtocolVisible);
            ProtocolVisible.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            if (VmBase.ShowProtocolNameInHeader)
            {
                _bindings.Add(this.SetBinding(() => VmBase.CurrentProtocolName, () => HeaderControl.HeaderProtocolText.Text));
            }

            var SiteNumberVisible = this.SetBinding(() => VmBase.ShowSiteNumberInHeader, () => HeaderControl.HeaderSiteNumberText.Visibility);
            _bindings.Add(SiteNumberVisible);
            SiteNumberVisible.ConvertSourceToTarget(visible => visible ? ViewStates.Visible : ViewStates.Gone);

            if (VmBase.ShowSiteNumberInHeader)
            {
                _bindings.Add(this.SetBinding(() => VmBase.CurrentSiteNumber, () => HeaderControl.HeaderSiteNumberText.Text));
            }

            _bindings.Add(this.SetBinding(() => VmBase.CurrentUserEmail, () => HeaderControl.HeaderBottomCenterText.Text));
        }

        public void SetAlphaBinding(System.Linq.Expressions.Expression<Func<bool>> source, System.Linq.Expressions.Expression<Func<float>> target)
        {
            var alpha = this.SetBinding<bool, float>(source, target);

            // Maps true to full opacity and false to half opacity, so a bound view looks dimmed
            // when the source is false.
            alpha.ConvertSourceToTarget(opacity => opacity ? 1f : 0.5f);

            _bindings.Add(alpha);
        }

        public void SetVisibilityBinding(System.Linq.Expressions.Expression<Func<bool>> source, System.Linq.Expressions.Expression<Func<ViewStates>> target, bool inverse = false)
        {
            var visibility = this.SetBinding<bool, ViewStates>(source, target);

            // With inverse set, true hides the view and false shows it; for example, an inverse
            // binding to a busy flag hides the view while the flag is true.
            if(inverse)
            {
                visibility.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Gone : ViewStates.Visible);
            }
            else
            {
                visibility.ConvertSourceToTarget(boolProperty => boolProperty ? ViewStates.Visible : ViewStates.Gone);
            }

            _bindings.Add(visibility);
        }

        /// <summary>
        /// The control is looked up once and cached; if FindViewById returns null, such as before
        /// SetContentView, the lookup is repeated on the next access.
        /// </summary>
        public HeaderLayoutControl HeaderControl => _HeaderControl ?? (_HeaderControl = FindViewById<HeaderLayoutControl>(Resource.Id.headerControl));

        public FooterLayoutControl FooterControl => _FooterControl ?? (_FooterControl = FindViewById<FooterLayoutControl>(Resource.Id.footerContainer));

        #region E2E test methods
        /// <summary>
        /// Export exposes this method to Java under the given name so test tooling can call it; a
        /// null or empty argument leaves the URL unchanged, which lets the same call act as a
        /// getter.
        /// </summary>
        [Export("SetInventoryAPIForE2E")]
        public string SetInventoryAPIForE2E(string InventoryApiUrl)
        {
            if (!string.IsNullOrEmpty(InventoryApiUrl))
            {
                AppHelper.DeviceManagementBaseURL = InventoryApiUrl;
            }

            return AppHelper.DeviceManagementBaseURL;
        }

        [Export("SetFileStorageUrlForE2E")]
        public string SetFileStorageUrlForE2E(string fileStorageUrl)
        {
            if (!string.IsNullOrEmpty(fileStorageUrl))
            {
                AppHelper.FileStorageBaseURL = fileStorageUrl;
            }

            return AppHelper.FileStorageBaseURL;
        }

        [Export("ChangeWifiState")]
        public void ChangeWifiState(bool state)
        {
            var wifiManager = (WifiManager)GetSystemService(WifiService);
            wifiManager.SetWifiEnabled(state);
        }

        [Export("ScreenSize")]
        public string ScreenSize(string unused)
        {
            DisplayMetrics metrics = Resources.DisplayMetrics;
            // Dividing pixel counts by DensityDpi gives inches; DensityDpi is the generalized
            // density bucket, so the result is approximate. For example, 1080 by 1920 pixels at
            // 480 dpi gives 2.25 and 4 inches, and a diagonal of about 4.59.
            double physicalHeight = (double)metrics.HeightPixels / (int)metrics.DensityDpi;
            var screenSize = Math.Sqrt(Math.Pow((double)metrics.WidthPixels / (int)metrics.DensityDpi, 2) + Math.Pow(physicalHeight, 2));
            return screenSize.ToString();
        }

        [Export("ClearTable")]
        public string ClearTable(string tableName)
        {
            var _conn = SimpleIoc.Default.GetInstance<SQLiteConnectionWithLock>();

            // The name must exactly match a table the connection has already mapped; otherwise
            // First throws InvalidOperationException.
            var tableMapping = _conn.TableMappings.First(tm => tm.TableName == tableName);
            _conn.DropTable(tableMapping.MappedType);
            // Returns the name of the dropped table's mapped type.
            return tableMapping.MappedType.ToString();
        }

        [Export("ConfirmData")]
        public string ConfirmData(string sql)
        {
            var _conn = SimpleIoc.Default.GetInstance<SQLiteConnectionWithLock>();
            // Runs the given SQL with rows mapped to Answer and returns "True" if at least one row
            // comes back, otherwise "False".
            return (_conn.Query<Answer>(sql).Count > 0).ToString();
        }
        #endregion
    }
}
