/*
 * Binds the Java annotation retrofit2/http/Path as a C# interface exposing its encoded and value
 * members over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/Path", "", "Retrofit2.Http.IPathInvoker")]
	public partial interface IPath : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// JNI signature ()Z means a Java boolean result.
		/// </summary>
		[Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IPathInvoker, CaltaTro.Mason.SDK")]
		bool Encoded();

		/// <summary>
		/// Bound to Java value(), which returns a String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPathInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
