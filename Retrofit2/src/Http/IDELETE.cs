/*
 * Binds the Java annotation retrofit2/http/DELETE as a C# interface whose value can be read over
 * JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/DELETE", "", "Retrofit2.Http.IDELETEInvoker")]
	public partial interface IDELETE : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java value(), a no-argument method returning String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IDELETEInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
