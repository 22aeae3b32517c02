using Android.Runtime;

namespace Com.Spirometry.Spirobanksmartsdk
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']"
    [Register ("com/spirometry/spirobanksmartsdk/DeviceCallback", "", "Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker")]
    public interface IDeviceCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='flowUpdated' and count(parameter)=4 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
        [Register ("flowUpdated", "(Lcom/spirometry/spirobanksmartsdk/Device;FIZ)V", "GetFlowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZHandler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void FlowUpdated (global::Com.Spirometry.Spirobanksmartsdk.Device p0, float p1, int p2, bool p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='resultsUpdated' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.ResultsFvc']]"
        [Register ("resultsUpdated", "(Lcom/spirometry/spirobanksmartsdk/ResultsFvc;)V", "GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void ResultsUpdated (global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='resultsUpdated' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.ResultsPefFev1']]"
        [Register ("resultsUpdated", "(Lcom/spirometry/spirobanksmartsdk/ResultsPefFev1;)V", "GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void ResultsUpdated (global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1 p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='softwareUpdateProgress' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.Device.UpdateStatus'] and parameter[3][@type='java.lang.String']]"
        [Register ("softwareUpdateProgress", "(FLcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;Ljava/lang/String;)V", "GetSoftwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void SoftwareUpdateProgress (float p0, global::Com.Spirometry.Spirobanksmartsdk.Device.UpdateStatus p1, string p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='testRestarted' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device']]"
        [Register ("testRestarted", "(Lcom/spirometry/spirobanksmartsdk/Device;)V", "GetTestRestarted_Lcom_spirometry_spirobanksmartsdk_Device_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void TestRestarted (global::Com.Spirometry.Spirobanksmartsdk.Device p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='testStarted' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device']]"
        [Register ("testStarted", "(Lcom/spirometry/spirobanksmartsdk/Device;)V", "GetTestStarted_Lcom_spirometry_spirobanksmartsdk_Device_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void TestStarted (global::Com.Spirometry.Spirobanksmartsdk.Device p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/interface[@name='DeviceCallback']/method[@name='testStopped' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Device']]"
        [Register ("testStopped", "(Lcom/spirometry/spirobanksmartsdk/Device;)V", "GetTestStopped_Lcom_spirometry_spirobanksmartsdk_Device_Handler:Com.Spirometry.Spirobanksmartsdk.IDeviceCallbackInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void TestStopped (global::Com.Spirometry.Spirobanksmartsdk.Device p0);

    }
}
