/*
 * Binds the Java annotation retrofit2/http/PUT as a C# interface whose value is read over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/PUT", "", "Retrofit2.Http.IPUTInvoker")]
	public partial interface IPUT : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java value(), a no-argument method returning String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPUTInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
