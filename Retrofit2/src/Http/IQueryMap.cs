/*
 * Binds the Java annotation retrofit2/http/QueryMap as a C# interface with one boolean member.
 */
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/QueryMap", "", "Retrofit2.Http.IQueryMapInvoker")]
	public partial interface IQueryMap : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java encoded(), read through the named invoker handler.
		/// </summary>
		[Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryMapInvoker, CaltaTro.Mason.SDK")]
		bool Encoded();

	}
}
