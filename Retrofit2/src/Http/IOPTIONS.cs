/*
 * Binds the Java annotation retrofit2/http/OPTIONS as a C# interface whose value is read over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/OPTIONS", "", "Retrofit2.Http.IOPTIONSInvoker")]
	public partial interface IOPTIONS : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java value(), a no-argument method returning String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IOPTIONSInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
