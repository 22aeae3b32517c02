/*
 * Exposes the Java ResultsFvc object to managed code as getter-only properties, and each getter
 * forwards to the matching Java getter over JNI. The protected six-int constructor creates a new
 * Java object, so only subclasses can build one from managed code. The (IntPtr,
 * JniHandleOwnership) constructor wraps a Java object that already exists. Each property has a
 * Get...Handler and an n_ method, so that Java calls to that getter reach an override in a managed
 * subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	[Register ("com/spirometry/spirobanksmartsdk/ResultsFvc", DoNotGenerateAcw = true)]
	public class ResultsFvc : Java.Lang.Object
	{
		/// <summary>
		/// There is one cached callback per overridable getter, and each stays null until the
		/// runtime requests its handler.
		/// </summary>
		static Delegate cb_getFef2575_cLs;
		static Delegate cb_getFev1_Fvc_pcnt;
		static Delegate cb_getFev1_cL;
		static Delegate cb_getFev6_cl;
		static Delegate cb_getFvc_cL;
		static Delegate cb_getPef_cLs;
		static Delegate cb_getQualityCode;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ResultsFvc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(IIIIII)V", "")]
		protected unsafe ResultsFvc (int p0, int p1, int p2, int p3, int p4, int p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Must equal the Java constructor's JNI signature, which takes six int arguments
			// passed in order from p0 to p5.
			const string __id = "(IIIIII)V";

			// A non-zero handle means a Java object already backs this wrapper, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			// For a managed subclass, StartCreateInstance only allocates the Java object, and
			// FinishCreateInstance runs the Java constructor later. SetHandle sits between the two
			// steps so that callbacks made during construction can already find this peer, which
			// also takes over the local reference.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate GetGetFef2575_cLsHandler ()
		{
			if (cb_getFef2575_cLs == null)
				cb_getFef2575_cLs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFef2575_cLs));
			return cb_getFef2575_cLs;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides Fef2575_cLs. The peer is found
		/// without taking ownership of the caller's reference, and the property value is returned
		/// as the JNI int.
		/// </summary>
		static int n_GetFef2575_cLs (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fef2575_cLs;
		}

		public virtual unsafe int Fef2575_cLs {
			[Register ("getFef2575_cLs", "()I", "GetGetFef2575_cLsHandler")]
			get {
				// For a managed subclass the call is made non-virtually against this class's Java
				// method, so an override that calls base reaches Java instead of looping back into
				// itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFef2575_cLs.()I", this, null);
			}
		}

		static Delegate GetGetFev1_Fvc_pcntHandler ()
		{
			if (cb_getFev1_Fvc_pcnt == null)
				cb_getFev1_Fvc_pcnt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetFev1_Fvc_pcnt));
			return cb_getFev1_Fvc_pcnt;
		}

		static float n_GetFev1_Fvc_pcnt (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fev1_Fvc_pcnt;
		}

		public virtual unsafe float Fev1_Fvc_pcnt {
			[Register ("getFev1_Fvc_pcnt", "()F", "GetGetFev1_Fvc_pcntHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getFev1_Fvc_pcnt.()F", this, null);
			}
		}

		static Delegate GetGetFev1_cLHandler ()
		{
			if (cb_getFev1_cL == null)
				cb_getFev1_cL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFev1_cL));
			return cb_getFev1_cL;
		}

		static int n_GetFev1_cL (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fev1_cL;
		}

		public virtual unsafe int Fev1_cL {
			[Register ("getFev1_cL", "()I", "GetGetFev1_cLHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFev1_cL.()I", this, null);
			}
		}

		static Delegate GetGetFev6_clHandler ()
		{
			if (cb_getFev6_cl == null)
				cb_getFev6_cl = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFev6_cl));
			return cb_getFev6_cl;
		}

		static int n_GetFev6_cl (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fev6_cl;
		}

		public virtual unsafe int Fev6_cl {
			[Register ("getFev6_cl", "()I", "GetGetFev6_clHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFev6_cl.()I", this, null);
			}
		}

		static Delegate GetGetFvc_cLHandler ()
		{
			if (cb_getFvc_cL == null)
				cb_getFvc_cL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFvc_cL));
			return cb_getFvc_cL;
		}

		static int n_GetFvc_cL (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fvc_cL;
		}

		public virtual unsafe int Fvc_cL {
			[Register ("getFvc_cL", "()I", "GetGetFvc_cLHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFvc_cL.()I", this, null);
			}
		}

		static Delegate GetGetPef_cLsHandler ()
		{
			if (cb_getPef_cLs == null)
				cb_getPef_cLs = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPef_cLs));
			return cb_getPef_cLs;
		}

		static int n_GetPef_cLs (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Pef_cLs;
		}

		public virtual unsafe int Pef_cLs {
			[Register ("getPef_cLs", "()I", "GetGetPef_cLsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPef_cLs.()I", this, null);
			}
		}

		static Delegate GetGetQualityCodeHandler ()
		{
			if (cb_getQualityCode == null)
				cb_getQualityCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetQualityCode));
			return cb_getQualityCode;
		}

		static int n_GetQualityCode (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsFvc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).QualityCode;
		}

		public virtual unsafe int QualityCode {
			[Register ("getQualityCode", "()I", "GetGetQualityCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getQualityCode.()I", this, null);
			}
		}

		/// <summary>
		/// Each "name.signature" string above is resolved against the Java class named here. A
		/// mismatch only shows up when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/ResultsFvc", typeof (ResultsFvc));
	}
}
