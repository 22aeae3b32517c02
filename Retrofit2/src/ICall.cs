using Android.Runtime;

namespace Retrofit2
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='retrofit2']/interface[@name='Call']"
	[Register ("retrofit2/Call", "", "Retrofit2.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ICall : IJavaObject
	{
	}
}
