/*
 * Shows the device enrollment screen and binds its texts, asset tag field, register and
 * switch-protocol buttons and error message to the shared EnrollmentVm. When the build brand
 * matches IsMason, OnStart opens a MasonPlatform connection. The connect listener then asks for
 * the Device, and the device callback writes the device name into Vm.AssetTagInput, which the
 * two-way binding shows in the asset tag field. mPlatform, onConnectListener and masonCallback
 * hold that chain between callbacks, and OnDestroy takes it apart before the base cleanup runs.
 */
using Android.OS;
using Android.Widget;
using Com.Bymason.Platform.Masonplatformandroid;
using Com.Bymason.Platform.Masonplatformandroid.Model;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Helpers;
using System;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Droid.Helpers;
using CaltaTro.eCOA.Mobile.Shared;
using CaltaTro.eCOA.Mobile.Shared.Services;
using CaltaTro.eCOA.Mobile.Shared.ViewModels;

namespace CaltaTro.eCOA.Droid
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [Android.App.Activity(Label = "EnrollmentActivity", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class EnrollmentActivity : CaltaTroActivity
    {
        /// <summary>
        /// Set by AutoPopulateAssetTag and read by GetMasonPlatformConnection once the connect
        /// listener fires; it stays null on other brands.
        /// </summary>
        MasonPlatform mPlatform;
        OnConnectListener onConnectListener;
        MasonCallback<Device> masonCallback;

        /// <summary>
        /// Read from App.Locator on each access rather than stored in a field.
        /// </summary>
        EnrollmentVm Vm => App.Locator.Enrollment;
        /// <summary>
        /// An exact, case-sensitive comparison of the build brand; every platform step below runs
        /// only when it is true.
        /// </summary>
        bool IsMason => Android.OS.Build.Brand.Equals("Mason");

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Gives the view model this activity's UnloadView before any binding, so the view
            // model can call back into the activity.
            Vm.UnloadView = UnloadView;

            SetContentView(Resource.Layout.Enrollment_Layout);
            // Must follow SetContentView, because the view properties below resolve through
            // FindViewById, which finds nothing until the layout is inflated.
            SetBindings();
        }

        protected override void OnStart()
        {
            base.OnStart();

            try
            {
                // Runs on every start, so each return to this screen creates a new listener and
                // platform connection that replace the previous ones. Only a
                // NullReferenceException is caught here; it is logged with the method name and
                // message, and the screen carries on without an asset tag.
                AutoPopulateAssetTag();
            }
            catch (NullReferenceException nre)
            {
                ServiceLocator.Current.GetInstance<ILoggingService>().SendErrorLog(nre, nameof(AutoPopulateAssetTag), VmBase, $"Exception Message: {nre.Message}");
            }
        }

        void AutoPopulateAssetTag()
        {
            if (IsMason)
            {
                Android.Content.Context context = Android.App.Application.Context;
                // The listener's OnSuccess continues the chain in GetMasonPlatformConnection once
                // the connection is up, so nothing is requested from the device before then.
                onConnectListener = new OnConnectListener();
                onConnectListener.OnSuccess += GetMasonPlatformConnection;

                mPlatform = new MasonPlatform(context, onConnectListener);
            }
        }

        void GetMasonPlatformConnection()
        {
            // A fresh callback for each connection; its OnSuccess delivers the Device to
            // GetDeviceInformation.
            masonCallback = new MasonCallback<Device>();
            masonCallback.OnSuccess += GetDeviceInformation;

            mPlatform.GetDevice(masonCallback);
        }

        void GetDeviceInformation(Device device)
        {
            // A null device leaves deviceId null, so the field is cleared instead of an exception
            // being thrown.
            var deviceId = device?.Name;
            if (Vm != null)
            {
                // The TwoWay binding set in SetBindings carries this value into the asset tag
                // input text.
                Vm.AssetTagInput = deviceId;
            }
        }

        public void SetBindings()
        {
            // Binds the shared header and footer parts first. Every binding is stored in _bindings
            // so the binding objects stay referenced.
            SetBaseBindings(this, Vm);

            _bindings.Add(this.SetBinding(() => Vm.WelcomeText, () => WelcomeText.Text, BindingMode.OneTime));
            _bindings.Add(this.SetBinding(() => Vm.EnrollmentInstructions, () => EnrollmentInstructions.Text, BindingMode.OneTime));

            // The hint is set once from the view model and is not bound, so later changes to
            // AssetTagText do not reach the field.
            AssetTagInput.SetInputHint(Vm.AssetTagText);
            // TwoWay: typing updates Vm.AssetTagInput, and a value the view model sets, such as
            // the device name, fills the text box.
            var assetTagInputBinding = this.SetBinding(() => Vm.AssetTagInput, AssetTagInput, () => AssetTagInput.Input.Text, BindingMode.TwoWay);
            _bindings.Add(assetTagInputBinding);

            _bindings.Add(this.SetBinding(() => Vm.RegisterButtonText, () => RegisterButton.ButtonLabel.Text, BindingMode.OneTime));
            // OneWay, so the button is enabled and disabled as Vm.RegisterEnabled changes, while
            // the label above is read only once.
            _bindings.Add(this.SetBinding(() => Vm.RegisterEnabled, () => RegisterButton.Enabled, BindingMode.OneWay));
            RegisterButton.SetCommand("Click", Vm.EnrollCommand);

            // Uses the command returned by the base class's SwitchProtocol rather than one from
            // this view model.
            SwitchProtocolButton.SetCommand("Click", SwitchProtocol());

            var switchProtocolButtonVisibilityBindingDetail =
                this.SetBinding(() => Vm.IsMultiProtocol, () => SwitchProtocolButton.Visibility);
            // True shows the button and false maps to Gone, so the button takes no layout space.
            // This binding uses MvvmLight's default OneWay mode.
            switchProtocolButtonVisibilityBindingDetail.ConvertSourceToTarget(boolProperty => boolProperty ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone);
            _bindings.Add(switchProtocolButtonVisibilityBindingDetail);

            _bindings.Add(this.SetBinding(() => Vm.RegisterDeviceErrorText, () => RegisteringDeviceError.Text, BindingMode.OneWay));
            var registeringDeviceErrorVisibilityBindingDetail =
                this.SetBinding(() => Vm.ShowRegisterDeviceError, () => RegisteringDeviceError.Visibility, BindingMode.OneWay);
            // The same mapping of true to Visible and false to Gone, so the error text takes space
            // only while an error is shown.
            registeringDeviceErrorVisibilityBindingDetail.ConvertSourceToTarget(showRegisterDeviceError => showRegisterDeviceError ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone);
            _bindings.Add(registeringDeviceErrorVisibilityBindingDetail);

            _bindings.Add(this.SetBinding(() => Vm.SoftwareVersion, () => FooterControl.ApplicationVersion.Text, BindingMode.OneTime));
        }

        public TextView WelcomeText => _WelcomeText ?? (_WelcomeText = FindViewById<TextView>(Resource.Id.WelcomeText));
        TextView _WelcomeText;

        public TextView EnrollmentInstructions => _EnrollmentInstructions ?? (_EnrollmentInstructions = FindViewById<TextView>(Resource.Id.EnrollmentInstructions));
        TextView _EnrollmentInstructions;

        public IconInputControl AssetTagInput => _AssetTagInput ?? (_AssetTagInput = FindViewById<IconInputControl>(Resource.Id.AssetTagInput));
        IconInputControl _AssetTagInput;

        public LargeIconButtonControl RegisterButton => _RegisterButton ?? (_RegisterButton = FindViewById<LargeIconButtonControl>(Resource.Id.RegisterButton));
        LargeIconButtonControl _RegisterButton;

        public LargeIconButtonControl SwitchProtocolButton => _SwitchProtocolButton ?? (_SwitchProtocolButton = FindViewById<LargeIconButtonControl>(Resource.Id.SwitchProtocolButton));
        LargeIconButtonControl _SwitchProtocolButton;

        public TextView RegisteringDeviceError => _RegisteringDeviceError ?? (_RegisteringDeviceError = FindViewById<TextView>(Resource.Id.RegisteringDeviceError));
        TextView _RegisteringDeviceError;

        protected override void OnDestroy()
        {
            if (IsMason)
            {
                // Destroy runs only when the platform reports itself connected; otherwise
                // mPlatform keeps its value.
                if (mPlatform != null && mPlatform.IsConnected)
                {
                    mPlatform.Destroy(Android.App.Application.Context);
                    mPlatform = null;
                }
                // Removing the handlers means a late listener or callback event no longer calls
                // into this destroyed activity.
                if (masonCallback != null)
                {
                    masonCallback.OnSuccess -= GetDeviceInformation;
                    masonCallback = null;
                }
                if (onConnectListener != null)
                {
                    onConnectListener.OnSuccess -= GetMasonPlatformConnection;
                    onConnectListener = null;
                }
            }

            base.OnDestroy();
        }
    }
}
