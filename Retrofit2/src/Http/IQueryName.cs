using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/QueryName", "", "Retrofit2.Http.IQueryNameInvoker")]
	public partial interface IQueryName : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='retrofit2.http']/annotation[@name='QueryName']/method[@name='encoded' and count(parameter)=0]"
		[Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryNameInvoker, CaltaTro.Mason.SDK")]
		bool Encoded();

	}
}
