using Android.Runtime;

namespace Retrofit2
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='retrofit2']/interface[@name='Callback']"
	[Register ("retrofit2/Callback", "", "Retrofit2.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ICallback : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='retrofit2']/interface[@name='Callback']/method[@name='onFailure' and count(parameter)=2 and parameter[1][@type='retrofit2.Call&lt;T&gt;'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("onFailure", "(Lretrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lretrofit2_Call_Ljava_lang_Throwable_Handler:Retrofit2.ICallbackInvoker, CaltaTro.Mason.SDK")]
		void OnFailure (global::Retrofit2.ICall p0, global::Java.Lang.Throwable p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='retrofit2']/interface[@name='Callback']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='retrofit2.Call&lt;T&gt;'] and parameter[2][@type='retrofit2.Response&lt;T&gt;']]"
		[Register ("onResponse", "(Lretrofit2/Call;Lretrofit2/Response;)V", "GetOnResponse_Lretrofit2_Call_Lretrofit2_Response_Handler:Retrofit2.ICallbackInvoker, CaltaTro.Mason.SDK")]
		void OnResponse (global::Retrofit2.ICall p0, global::Retrofit2.Response p1);

	}
}
