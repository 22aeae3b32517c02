/*
 * Adapts the spirometer SDK's device callbacks to .NET events. Each callback is marshalled to the
 * UI thread through PlatformUtility.Platform.CheckBeginInvokeOnUI before raising its event, so
 * subscribers can update views directly. Software update progress becomes user text built from the
 * three templates given to the constructor: "{progress}" and "{error}" are filled in. In-progress
 * and completion texts go to DeviceStatus and errors to DeviceError. Handlers must be attached
 * before the SDK starts calling back, because the events are invoked directly.
 */
using System;
using Android.Runtime;
using Com.Spirometry.Spirobanksmartsdk;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Droid.Sdk
{
    public class DeviceCallback : Java.Lang.Object, IDeviceCallback
    {
        /// <summary>
        /// Template for the in-progress text; "{progress}" is replaced with the reported progress
        /// value.
        /// </summary>
        public string SoftwareUpdating { get; set; }
        /// <summary>
        /// Shown as is when the update completes.
        /// </summary>
        public string SoftwareUpdateComplete { get; set; }
        /// <summary>
        /// Template for the failure text; "{error}" is replaced with the SDK's error string.
        /// </summary>
        public string SoftwareUpdateError { get; set; }

        /// <summary>
        /// Raised with the ResultsFvc object as sender and empty args.
        /// </summary>
        public event EventHandler ResultsFvcUpdated;
        /// <summary>
        /// Test start, stop and restart events carry the Device as sender and empty args.
        /// </summary>
        public event EventHandler DeviceTestStarted;
        public event EventHandler DeviceTestStopped;
        public event EventHandler DeviceTestRestarted;
        /// <summary>
        /// Receives both the in-progress and the completion texts of a software update.
        /// </summary>
        public event SpirobankSmartControl.TextEventHandler DeviceStatus;
        public event SpirobankSmartControl.TextEventHandler DeviceError;
        /// <summary>
        /// Raised with this callback as sender; the reading is in DeviceFlowEventArgs.
        /// </summary>
        public event DeviceFlowEventHandler DeviceFlowUpdated;

        /// <summary>
        /// One flow reading as passed by the SDK: the device, flow value, step volume and whether
        /// it is the first package.
        /// </summary>
        public class DeviceFlowEventArgs : EventArgs
        {
            public Device Device { get; set; }
            public float Flow { get; set; }
            public int StepVolume { get; set; }
            public bool IsFirstPackage { get; set; }
        }

        public delegate void DeviceFlowEventHandler(object sender, DeviceFlowEventArgs e);

        public DeviceCallback(string softwareUpdating, string softwareUpdateComplete, string softwareUpdateError) : base()
        {
            SoftwareUpdating = softwareUpdating;
            SoftwareUpdateComplete = softwareUpdateComplete;
            SoftwareUpdateError = softwareUpdateError;
        }

        /// <summary>
        /// The sender is the results object, not this callback, so handlers read the results by
        /// casting sender.
        /// </summary>
        public void ResultsUpdated(ResultsFvc resultsFvc)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  ResultsFvcUpdated.Invoke(resultsFvc, EventArgs.Empty);
                                                              });
        }

        /// <summary>
        /// PEF/FEV1 results delivered here throw NotImplementedException instead of raising an
        /// event.
        /// </summary>
        public void ResultsUpdated(ResultsPefFev1 resultsPefFev1)
        {
            throw new NotImplementedException("Only the PefFev1 test type is supported!");
        }

        public void TestStarted(Device device)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  DeviceTestStarted.Invoke(device, EventArgs.Empty);
                                                              });
        }

        public void TestStopped(Device device)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  DeviceTestStopped.Invoke(device, EventArgs.Empty);
                                                              });
        }

        public void TestRestarted(Device device)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  DeviceTestRestarted.Invoke(device, EventArgs.Empty);
                                                              });
        }

        /// <summary>
        /// The parameters are packed into event args on the UI thread; unlike the test events, the
        /// sender here is this callback.
        /// </summary>
        public void FlowUpdated(Device device, float flow, int stepVolume, bool isFirstPackage)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  DeviceFlowUpdated.Invoke(this, new DeviceFlowEventArgs
                                                                                                      {
                                                                                                          Device = device,
                                                                                                          Flow = flow,
                                                                                                          StepVolume = stepVolume,
                                                                                                          IsFirstPackage = isFirstPackage
                                                                                                      });
                                                              });
        }

        /// <summary>
        /// Statuses other than in progress, complete and error raise no event.
        /// </summary>
        public void SoftwareUpdateProgress(float progress, Device.UpdateStatus status, string error)
        {
            if (status == Device.UpdateStatus.UpdateInProgress)
            {
                PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                                  {
                                                                      // progress.ToString() uses the current culture, so
                                                                      // 42.5 reads "42,5" under a comma-decimal culture.
                                                                      DeviceStatus.Invoke(this,
                                                                                           new SpirobankSmartControl.TextEventArgs
                                                                                           {
                                                                                               Text =
                                                                                                   SoftwareUpdating
                                                                                                       .Replace("{progress}", progress.ToString())
                                                                                           });
                                                                  });
            }
            else if (status == Device.UpdateStatus.UpdateComplete)
            {
                PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                                  {
                                                                      DeviceStatus.Invoke(this,
                                                                                           new SpirobankSmartControl.TextEventArgs
                                                                                           {
                                                                                               Text = SoftwareUpdateComplete
                                                                                           });
                                                                  });
            }
            else if (status == Device.UpdateStatus.UpdateError)
            {
                PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                                  {
                                                                      // string.Replace with a null error removes the
                                                                      // "{error}" placeholder rather than throwing.
                                                                      DeviceError.Invoke(this, new SpirobankSmartControl.TextEventArgs
                                                                      {
                                                                          Text = SoftwareUpdateError
                                                                              .Replace("{error}", error)
                                                                      });
                                                                  });
            }
        }
    }
}
