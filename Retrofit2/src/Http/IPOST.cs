/*
 * Binds the Java annotation retrofit2/http/POST as a C# interface whose value is read over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/POST", "", "Retrofit2.Http.IPOSTInvoker")]
	public partial interface IPOST : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java value(), a no-argument method returning String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPOSTInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
