/*
 * Binds the Java annotation retrofit2/http/PartMap as a C# interface with one attribute member
 * read over JNI.
 */
using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	[Register ("retrofit2/http/PartMap", "", "Retrofit2.Http.IPartMapInvoker")]
	public partial interface IPartMap : global::Java.Lang.Annotation.IAnnotation
	{
		/// <summary>
		/// Bound to Java encoding(), a no-argument method returning String.
		/// </summary>
		[Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartMapInvoker, CaltaTro.Mason.SDK")]
		string Encoding ();

	}
}
