/*
 * Binds the Java annotation retrofit2/http/Headers as a C# interface whose values are read over
 * JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/Headers", "", "Retrofit2.Http.IHeadersInvoker")]
	public partial interface IHeaders : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Signature ()[Ljava/lang/String; returns a Java String array, surfaced here as string[].
		/// </summary>
		[Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeadersInvoker, CaltaTro.Mason.SDK")]
		string[] Value ();

	}
}
