/*
 * Wraps the Java SpiroParameter class, which extends Parameter, with read-write double values,
 * each forwarded to the Java getter or setter over JNI. LlnValue, PredictedValue and UlnValue are
 * properties, while the z-score pair is bound as the methods GetzScoreValue and SetzScoreValue.
 * Every getter and setter has its own cached handler and n_ callback, so Java code calling them on
 * a managed subclass reaches the managed override. The public no-argument constructor creates a
 * new Java object, and the (IntPtr, JniHandleOwnership) constructor wraps an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	[Register ("com/spirometry/spirobanksmartsdk/SpiroParameter", DoNotGenerateAcw = true)]
	public class SpiroParameter : Parameter
	{
		/// <summary>
		/// These values are const, so they are compiled into calling assemblies, and a change on
		/// the Java side reaches callers only when they are rebuilt. The values are not contiguous
		/// (1, 2, 3, 5, 10, 11), so compare against them by name rather than iterating a range.
		/// </summary>
		[Register ("PARAMETER_FEF2575")]
		public const int ParameterFef2575 = 5;

		[Register ("PARAMETER_FEV1")]
		public const int ParameterFev1 = 2;

		[Register ("PARAMETER_FEV1_FVC")]
		public const int ParameterFev1Fvc = 10;

		[Register ("PARAMETER_FEV6")]
		public const int ParameterFev6 = 11;

		[Register ("PARAMETER_FVC")]
		public const int ParameterFvc = 1;

		[Register ("PARAMETER_PEF")]
		public const int ParameterPef = 3;

		/// <summary>
		/// There is one delegate per getter and setter, and each is filled the first time the
		/// runtime requests its handler.
		/// </summary>
		static Delegate cb_getLlnValue;
		static Delegate cb_setLlnValue_D;
		static Delegate cb_getPredictedValue;
		static Delegate cb_setPredictedValue_D;
		static Delegate cb_getUlnValue;
		static Delegate cb_setUlnValue_D;
		static Delegate cb_getzScoreValue;
		static Delegate cb_setzScoreValue_D;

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

		/// <summary>
		/// The runtime uses this to wrap a Java object it already holds, and transfer says whether
		/// this wrapper takes over that reference.
		/// </summary>
		protected SpiroParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SpiroParameter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Creation is skipped when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor has no arguments, so null is passed in place of an argument array.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// For a managed subclass, binding the handle before FinishCreateInstance lets
			// callbacks made during the Java constructor find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetGetLlnValueHandler ()
		{
			if (cb_getLlnValue == null)
				cb_getLlnValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetLlnValue));
			return cb_getLlnValue;
		}

		static double n_GetLlnValue (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LlnValue;
		}

		static Delegate GetSetLlnValue_DHandler ()
		{
			if (cb_setLlnValue_D == null)
				cb_setLlnValue_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPD_V (n_SetLlnValue_D));
			return cb_setLlnValue_D;
		}

		static void n_SetLlnValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// Assigning the property goes through the managed setter, so a subclass override of
			// LlnValue handles writes that come from Java.
			Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LlnValue = p0;
		}

		public virtual unsafe double LlnValue {
			[Register ("getLlnValue", "()D", "GetGetLlnValueHandler")]
			get {
				// For a managed subclass the call is made non-virtually against this class's Java
				// method, so an override that calls base does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getLlnValue.()D", this, null);
			}
			[Register ("setLlnValue", "(D)V", "GetSetLlnValue_DHandler")]
			set {
				// The double is packed into a one-element argument array on the stack, matching
				// the (D)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLlnValue.(D)V", this, __args);
			}
		}

		static Delegate GetGetPredictedValueHandler ()
		{
			if (cb_getPredictedValue == null)
				cb_getPredictedValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetPredictedValue));
			return cb_getPredictedValue;
		}

		static double n_GetPredictedValue (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PredictedValue;
		}

		static Delegate GetSetPredictedValue_DHandler ()
		{
			if (cb_setPredictedValue_D == null)
				cb_setPredictedValue_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPD_V (n_SetPredictedValue_D));
			return cb_setPredictedValue_D;
		}

		static void n_SetPredictedValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PredictedValue = p0;
		}

		public virtual unsafe double PredictedValue {
			[Register ("getPredictedValue", "()D", "GetGetPredictedValueHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getPredictedValue.()D", this, null);
			}
			[Register ("setPredictedValue", "(D)V", "GetSetPredictedValue_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPredictedValue.(D)V", this, __args);
			}
		}

		static Delegate GetGetUlnValueHandler ()
		{
			if (cb_getUlnValue == null)
				cb_getUlnValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetUlnValue));
			return cb_getUlnValue;
		}

		static double n_GetUlnValue (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UlnValue;
		}

		static Delegate GetSetUlnValue_DHandler ()
		{
			if (cb_setUlnValue_D == null)
				cb_setUlnValue_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPD_V (n_SetUlnValue_D));
			return cb_setUlnValue_D;
		}

		static void n_SetUlnValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UlnValue = p0;
		}

		public virtual unsafe double UlnValue {
			[Register ("getUlnValue", "()D", "GetGetUlnValueHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getUlnValue.()D", this, null);
			}
			[Register ("setUlnValue", "(D)V", "GetSetUlnValue_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUlnValue.(D)V", this, __args);
			}
		}

		static Delegate GetGetzScoreValueHandler ()
		{
			if (cb_getzScoreValue == null)
				cb_getzScoreValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetzScoreValue));
			return cb_getzScoreValue;
		}

		static double n_GetzScoreValue (IntPtr jnienv, IntPtr native__this)
		{
			// The z-score is bound as a method rather than a property, so the callback calls
			// GetzScoreValue directly.
			return Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetzScoreValue ();
		}

		[Register ("getzScoreValue", "()D", "GetGetzScoreValueHandler")]
		public virtual unsafe double GetzScoreValue ()
		{
			return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getzScoreValue.()D", this, null);
		}

		static Delegate GetSetzScoreValue_DHandler ()
		{
			if (cb_setzScoreValue_D == null)
				cb_setzScoreValue_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPD_V (n_SetzScoreValue_D));
			return cb_setzScoreValue_D;
		}

		static void n_SetzScoreValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			// Java calls to setzScoreValue are routed to the managed SetzScoreValue, which a
			// subclass may override.
			Java.Lang.Object.GetObject<SpiroParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetzScoreValue (p0);
		}

		[Register ("setzScoreValue", "(D)V", "GetSetzScoreValue_DHandler")]
		public virtual unsafe void SetzScoreValue (double p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setzScoreValue.(D)V", this, __args);
		}

		/// <summary>
		/// Binds every lookup in this class to the Java class name. A misspelt "name.signature"
		/// string fails only when that member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/SpiroParameter", typeof (SpiroParameter));
	}
}
