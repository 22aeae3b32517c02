/*
 * Binds the Java annotation retrofit2/http/GET as a C# interface whose value is read over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/GET", "", "Retrofit2.Http.IGETInvoker")]
	public partial interface IGET : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// The connector string names the handler the runtime uses to dispatch this call.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IGETInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
