/*
 * Binds the Java annotation retrofit2/http/Part as a C# interface exposing its encoding and value
 * members over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/Part", "", "Retrofit2.Http.IPartInvoker")]
	public partial interface IPart : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java encoding(), which returns a String.
		/// </summary>
		[Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartInvoker, CaltaTro.Mason.SDK")]
		string Encoding ();

		/// <summary>
		/// Bound to Java value(), which returns a String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPartInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
