using Android.Runtime;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/interface[@name='iPredicted']"
    [Register ("com/spirometry/spirobanksmart/mirPredictedValues/iPredicted", "", "Com.Spirometry.Spirobanksmart.MirPredictedValues.IPredictedInvoker")]
    public interface IPredicted : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/interface[@name='iPredicted']/method[@name='getLocalValue' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
        [Register ("getLocalValue", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler:Com.Spirometry.Spirobanksmart.MirPredictedValues.IPredictedInvoker, CaltaTro.eCOA.Droid.Sdk.SpirobankSmart")]
        void GetLocalValue (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1);

    }
}
