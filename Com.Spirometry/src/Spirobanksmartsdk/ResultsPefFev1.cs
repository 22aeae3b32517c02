/*
 * Exposes the Java ResultsPefFev1 object through int-valued getters, each forwarding to the
 * matching Java method over JNI. A protected five-int constructor creates the Java object. Each
 * getter has a cached handler and an n_ callback, so Java calls to it reach an override in a
 * managed subclass. The eVol_mL value is bound as the method GeteVol_mL, while the other values
 * are properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	[Register ("com/spirometry/spirobanksmartsdk/ResultsPefFev1", DoNotGenerateAcw = true)]
	public class ResultsPefFev1 : Java.Lang.Object
	{
		/// <summary>
		/// Each callback stays null until the runtime first requests the handler for its getter,
		/// and is then reused.
		/// </summary>
		static Delegate cb_getFev1_cL;
		static Delegate cb_getPefTime_msec;
		static Delegate cb_getPef_cLs;
		static Delegate cb_getQualityCode;
		static Delegate cb_geteVol_mL;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ResultsPefFev1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(IIIII)V", "")]
		protected unsafe ResultsPefFev1 (int p0, int p1, int p2, int p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Five int arguments, passed in order from p0 to p4, must match the Java constructor's
			// signature.
			const string __id = "(IIIII)V";

			// A non-zero handle means a Java object already backs this wrapper, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			// For a managed subclass, SetHandle binds the peer before FinishCreateInstance runs
			// the Java constructor, so callbacks made during construction can find it.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate GetGetFev1_cLHandler ()
		{
			if (cb_getFev1_cL == null)
				cb_getFev1_cL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFev1_cL));
			return cb_getFev1_cL;
		}

		static int n_GetFev1_cL (IntPtr jnienv, IntPtr native__this)
		{
			// Reading the managed property dispatches to any managed override. DoNotTransfer
			// leaves the reference with the Java caller.
			return Java.Lang.Object.GetObject<ResultsPefFev1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fev1_cL;
		}

		public virtual unsafe int Fev1_cL {
			[Register ("getFev1_cL", "()I", "GetGetFev1_cLHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getFev1_cL.()I", this, null);
			}
		}

		static Delegate GetGetPefTime_msecHandler ()
		{
			if (cb_getPefTime_msec == null)
				cb_getPefTime_msec = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPefTime_msec));
			return cb_getPefTime_msec;
		}

		static int n_GetPefTime_msec (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<ResultsPefFev1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PefTime_msec;
		}

		public virtual unsafe int PefTime_msec {
			[Register ("getPefTime_msec", "()I", "GetGetPefTime_msecHandler")]
			get {
				// As with the other getters, a managed subclass gets a non-virtual call here, so a
				// base call reaches the Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPefTime_msec.()I", this, null);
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
			return Java.Lang.Object.GetObject<ResultsPefFev1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Pef_cLs;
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
			return Java.Lang.Object.GetObject<ResultsPefFev1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).QualityCode;
		}

		public virtual unsafe int QualityCode {
			[Register ("getQualityCode", "()I", "GetGetQualityCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getQualityCode.()I", this, null);
			}
		}

		static Delegate GetGeteVol_mLHandler ()
		{
			if (cb_geteVol_mL == null)
				cb_geteVol_mL = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GeteVol_mL));
			return cb_geteVol_mL;
		}

		static int n_GeteVol_mL (IntPtr jnienv, IntPtr native__this)
		{
			// The callback calls a method rather than a property, because GeteVol_mL is bound as a
			// method.
			return Java.Lang.Object.GetObject<ResultsPefFev1> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GeteVol_mL ();
		}

		[Register ("geteVol_mL", "()I", "GetGeteVol_mLHandler")]
		public virtual unsafe int GeteVol_mL ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("geteVol_mL.()I", this, null);
		}

		/// <summary>
		/// This is the shared lookup table for the class, and every call above resolves its
		/// "name.signature" string through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/ResultsPefFev1", typeof (ResultsPefFev1));
	}
}
