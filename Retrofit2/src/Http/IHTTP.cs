/*
 * Binds the Java annotation retrofit2/http/HTTP as a C# interface exposing its method, path and
 * hasBody members over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/HTTP", "", "Retrofit2.Http.IHTTPInvoker")]
	public partial interface IHTTP : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Surfaced as a read-only property rather than a method, with Register placed on the
		/// getter.
		/// </summary>
		bool HasBody {
			[Register ("hasBody", "()Z", "GetHasBodyHandler:Retrofit2.Http.IHTTPInvoker, CaltaTro.Mason.SDK")]
			get;
		}

		/// <summary>
		/// Bound to Java method(), which returns a String.
		/// </summary>
		[Register ("method", "()Ljava/lang/String;", "GetMethodHandler:Retrofit2.Http.IHTTPInvoker, CaltaTro.Mason.SDK")]
		string Method ();

		/// <summary>
		/// Bound to Java path(), which returns a String.
		/// </summary>
		[Register ("path", "()Ljava/lang/String;", "GetPathHandler:Retrofit2.Http.IHTTPInvoker, CaltaTro.Mason.SDK")]
		string Path ();

	}
}
