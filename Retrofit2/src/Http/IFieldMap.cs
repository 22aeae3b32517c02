/*
 * Binds the Java annotation retrofit2/http/FieldMap as a C# interface with a single attribute
 * member.
 */
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/FieldMap", "", "Retrofit2.Http.IFieldMapInvoker")]
	public partial interface IFieldMap : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java encoded(), which returns a boolean.
		/// </summary>
		[Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldMapInvoker, CaltaTro.Mason.SDK")]
		bool Encoded();

	}
}
