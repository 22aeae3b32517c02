/*
 * Gives .NET a handle type for Java retrofit2.Response objects. It wraps an existing Java
 * reference and adds no members of its own, so only what Java.Lang.Object offers can be called on
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Retrofit2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='retrofit2']/class[@name='Response']"
	[Register ("retrofit2/Response", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class Response : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("retrofit2/Response", typeof (Response));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Internal, so only code in this assembly wraps a reference as a Response.
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
