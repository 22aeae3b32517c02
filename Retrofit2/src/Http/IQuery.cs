/*
 * Binds the Java annotation retrofit2/http/Query as a C# interface exposing its encoded and value
 * members over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/Query", "", "Retrofit2.Http.IQueryInvoker")]
	public partial interface IQuery : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// JNI signature ()Z means no arguments and a Java boolean result.
		/// </summary>
		[Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryInvoker, CaltaTro.Mason.SDK")]
		bool Encoded();

		/// <summary>
		/// Bound to Java value(), which returns a String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IQueryInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
