using Android.Runtime;

namespace Com.Spirometry.Spirobanksmartsdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']"
    [Register ("com/spirometry/spirobanksmartsdk/DeviceManagerCallback", "", "Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker")]
    public interface IDeviceManagerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='accessCoarseLocationPermissionRequired' and count(parameter)=0]"
        [Register ("accessCoarseLocationPermissionRequired", "()V", "GetAccessCoarseLocationPermissionRequiredHandler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void AccessCoarseLocationPermissionRequired ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='bluetoothIsPoweredOFF' and count(parameter)=0]"
        [Register ("bluetoothIsPoweredOFF", "()V", "GetBluetoothIsPoweredOFFHandler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void BluetoothIsPoweredOFF ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='bluetoothLowEnergieIsNotSupported' and count(parameter)=0]"
        [Register ("bluetoothLowEnergieIsNotSupported", "()V", "GetBluetoothLowEnergieIsNotSupportedHandler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void BluetoothLowEnergieIsNotSupported ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='deviceConnected' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device']]"
        [Register ("deviceConnected", "(Lcom/spirometry/spirobanksmartsdk/Device;)V", "GetDeviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void DeviceConnected (global::Com.Spirometry.Spirobanksmartsdk.Device p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='deviceConnectionFailed' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.DeviceInfo']]"
        [Register ("deviceConnectionFailed", "(Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V", "GetDeviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void DeviceConnectionFailed (global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='deviceDisconnected' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device']]"
        [Register ("deviceDisconnected", "(Lcom/spirometry/spirobanksmartsdk/Device;)V", "GetDeviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void DeviceDisconnected (global::Com.Spirometry.Spirobanksmartsdk.Device p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceManagerCallback']/method[@name='deviceDiscovered' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.DeviceInfo']]"
        [Register ("deviceDiscovered", "(Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V", "GetDeviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void DeviceDiscovered (global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p0);

    }
}
