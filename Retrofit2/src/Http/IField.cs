/*
 * Binds the Java annotation retrofit2/http/Field as a C# interface exposing its two attribute
 * members over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/Field", "", "Retrofit2.Http.IFieldInvoker")]
	public partial interface IField : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// JNI signature ()Z means no arguments and a Java boolean result.
		/// </summary>
		[Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldInvoker, CaltaTro.Mason.SDK")]
		bool Encoded();

		/// <summary>
		/// Bound to Java value(), returning a String.
		/// </summary>
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IFieldInvoker, CaltaTro.Mason.SDK")]
		string Value ();

	}
}
