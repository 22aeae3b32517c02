/*
 * Adapts the SDK's device-manager callbacks for discovery, connection, Bluetooth and permission
 * problems to .NET events raised on the UI thread. Every failure callback becomes DeviceError
 * carrying one of the five messages passed to the constructor, always with a null sender, even
 * when the SDK supplies a Device or DeviceInfo. Discovery and connection raise DiscoveredDevice
 * and ConnectedDevice with the DeviceInfo or Device as sender.
 */
using System;
using Android.Runtime;
using Com.Spirometry.Spirobanksmartsdk;
using CaltaTro.eCOA.Droid.Controls;
using CaltaTro.eCOA.Mobile.Shared.Utilities;

namespace CaltaTro.eCOA.Droid.Sdk
{
    public class DeviceManagerCallback : Java.Lang.Object, IDeviceManagerCallback
    {
        /// <summary>
        /// Each message maps one-to-one to a failure callback below and is passed unchanged as the
        /// DeviceError text.
        /// </summary>
        public string AccessCoarsePermissionError { get; set; }
        public string BluetoothIsPoweredOFFError { get; set; }
        public string BluetoothLowEnergieError { get; set; }
        public string DeviceConnectionFailedError { get; set; }
        public string DeviceDisconnectedError { get; set; }

        public event EventHandler DiscoveredDevice;
        public event EventHandler ConnectedDevice;
        public event SpirobankSmartControl.TextEventHandler DeviceError;

        public DeviceManagerCallback(string accessCoarsePermissionError, string bluetoothIsPoweredOFFError, string bluetoothLowEnergieError,
                                     string deviceConnectionFailedError, string deviceDisconnectedError) : base()
        {
            AccessCoarsePermissionError = accessCoarsePermissionError;
            BluetoothIsPoweredOFFError = bluetoothIsPoweredOFFError;
            BluetoothLowEnergieError = bluetoothLowEnergieError;
            DeviceConnectionFailedError = deviceConnectionFailedError;
            DeviceDisconnectedError = deviceDisconnectedError;
        }

        public void AccessCoarseLocationPermissionRequired()
        {
            InvokeDeviceError(null, AccessCoarsePermissionError);
        }

        public void BluetoothIsPoweredOFF()
        {
            InvokeDeviceError(null, BluetoothIsPoweredOFFError);
        }

        public void BluetoothLowEnergieIsNotSupported()
        {
            InvokeDeviceError(null, BluetoothLowEnergieError);
        }

        /// <summary>
        /// The failed DeviceInfo is not forwarded; handlers get only the fixed message.
        /// </summary>
        public void DeviceConnectionFailed(DeviceInfo deviceInfo)
        {
            InvokeDeviceError(null, DeviceConnectionFailedError);
        }

        public void DeviceDisconnected(Device device)
        {
            InvokeDeviceError(null, DeviceDisconnectedError);
        }

        public void DeviceConnected(Device device)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  // ConnectedDevice is invoked directly and needs a
                                                                  // handler, whereas DiscoveredDevice below is raised
                                                                  // only if one is attached.
                                                                  ConnectedDevice.Invoke(device, EventArgs.Empty);
                                                              });
        }

        public void DeviceDiscovered(DeviceInfo deviceInfo)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  DiscoveredDevice?.Invoke(deviceInfo, EventArgs.Empty);
                                                              });
        }

        /// <summary>
        /// Public, so other code can also raise DeviceError on the UI thread with its own device
        /// and text.
        /// </summary>
        public void InvokeDeviceError(Device device, string error)
        {
            PlatformUtility.Platform.CheckBeginInvokeOnUI(() =>
                                                              {
                                                                  DeviceError.Invoke(device,
                                                                                      new SpirobankSmartControl.TextEventArgs
                                                                                      {Text = error});
                                                              });
        }
    }
}
