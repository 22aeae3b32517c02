/*
 * Android application class whose OnCreate runs the shared App initialization, then starts App
 * Center analytics and crash reporting and the AppDynamics agent, in that order.
 */
using Android.App;
using Android.Runtime;
using AppDynamics.Agent;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace CaltaTro.eCOA.Droid
{
    [Application]
    public class MainApp : Application
    {
        const string AppCenterAppSecret = "<APP_CENTER_APP_SECRET>";
        const string AppDynamicsAppSecret = "<APPDYNAMICS_APP_KEY>";

        /// <summary>
        /// Xamarin needs this constructor to wrap the existing Java application object.
        /// </summary>
        public MainApp(System.IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
        {
            
        }

        public override void OnCreate()
        {
            base.OnCreate();
            App.Initialize();

            InitializeAppCenter();
            InitializeAppDynamics();
        }

        private void InitializeAppCenter()
        {
            // Starts App Center with both the Analytics and Crashes services under one app secret.
            AppCenter.Start(
                AppCenterAppSecret,
                typeof(Analytics),
                typeof(Crashes)
            );
        }

        private void InitializeAppDynamics()
        {
            // Starts the AppDynamics agent with a configuration built from the app key.
            Instrumentation.InitWithConfiguration(
                AgentConfiguration.Create(AppDynamicsAppSecret)
            );
        }
    }
}
