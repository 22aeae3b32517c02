/*
 * Wraps the spirobank SDK's Java Patient class so .NET code can create patients, read the values
 * the Java object computes, and call its evaluation methods. Each member forwards through JNI to
 * the Java member with the same name and type signature, looked up through the shared static
 * _members table. Each virtual member has a static n_ method, cached as a cb_ delegate, that Java
 * uses to call back into a managed override. That handler is found by the name in the member's
 * Register attribute. Reference arguments cross as raw handles, and GC.KeepAlive holds their
 * managed wrappers until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk {
	
	
	/// <summary>
	/// <para>Abstraction that provides all necessary data about the test subject. Used to calculate the predicted values and thresholds applied in test evaluation.</para>
	/// </summary>
	/// <java-name>
	/// com/spirometry/spirobanksmartsdk/Patient
	/// </java-name>
	[global::Android.Runtime.Register("com/spirometry/spirobanksmartsdk/Patient", DoNotGenerateAcw=true)]
	public class Patient : global::Java.Lang.Object {

		/// <summary>
		/// Ethnicity codes copied from the Java class. Being const, each value is compiled into
		/// calling assemblies, so callers see a change on the Java side only after they are
		/// rebuilt. EthnicCode hands back its int as is, without mapping it to these names.
		/// </summary>
		[global::Android.Runtime.Register("ETHNICITY_ARICAN_AMERICAN")]
		public const int EthnicityAricanAmerican = 19;

		[global::Android.Runtime.Register("ETHNICITY_CAUCASIAN")]
		public const int EthnicityCaucasian = 18;

		[global::Android.Runtime.Register("ETHNICITY_NORTH_EAST_ASIAN")]
		public const int EthnicityNorthEastAsian = 20;

		[global::Android.Runtime.Register("ETHNICITY_NOT_DEFINED")]
		public const int EthnicityNotDefined = 23;

		[global::Android.Runtime.Register("ETHNICITY_OTHER")]
		public const int EthnicityOther = 22;

		[global::Android.Runtime.Register("ETHNICITY_SOUTH_EAST_ASIAN")]
		public const int EthnicitySouthEastAsian = 21;

		/// <summary>
		/// Gender codes. The Gender getter returns the Java int unchanged, so a value outside these
		/// two reaches the caller as is.
		/// </summary>
		[global::Android.Runtime.Register("GENDER_FEMALE")]
		public const int GenderFemale = 1;

		[global::Android.Runtime.Register("GENDER_MALE")]
		public const int GenderMale = 0;

		/// <summary>
		/// Codes that an int result may be compared against. GetQualityMessage returns a raw int,
		/// and no code here converts it to or checks it against these names.
		/// </summary>
		[global::Android.Runtime.Register("QualityMessageAbruptEnd")]
		public const int QualityMessageAbruptEnd = 3;

		[global::Android.Runtime.Register("QualityMessageAvoidCoughing")]
		public const int QualityMessageAvoidCoughing = 6;

		[global::Android.Runtime.Register("QualityMessageBlowOutFaster")]
		public const int QualityMessageBlowOutFaster = 1;

		[global::Android.Runtime.Register("QualityMessageBlowOutLonger")]
		public const int QualityMessageBlowOutLonger = 2;

		[global::Android.Runtime.Register("QualityMessageDontEsitate")]
		public const int QualityMessageDontEsitate = 0;

		[global::Android.Runtime.Register("QualityMessageDontStartTooEarly")]
		public const int QualityMessageDontStartTooEarly = 5;

		[global::Android.Runtime.Register("QualityMessageGoodBlow")]
		public const int QualityMessageGoodBlow = 4;

		/// <java-name>
		/// difficultyLevel
		/// </java-name>
		[global::Android.Runtime.Register("difficultyLevel")]
		public int DifficultyLevel
		{
			// The key is the Java field name plus its JNI type code I (int). Every read goes to
			// the Java object's field, so a change made on the Java side is seen at once and
			// nothing is cached here.
			get { return _members.InstanceFields.GetInt32Value ("difficultyLevel.I", this); }
			// The write lands in the Java field with no range check, so any int is stored as
			// given.
			set { _members.InstanceFields.SetValue ("difficultyLevel.I", this, value); }
		}

		/// <summary>
		/// One table per class, shared by all instances, that caches Java method and field IDs
		/// keyed by the name-plus-signature strings used below. It is static readonly, so it is set
		/// up before any instance member can use it, even though it is declared after
		/// DifficultyLevel.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Patient", typeof (Patient));
		
		/// <summary>
		/// Returns the JNI class reference held by _members. The new modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the base class reach this class's table, so its calls resolve against the Patient
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Reports the Java class that marks where this binding's own dispatch begins for the base
		/// class's virtual dispatch logic.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, which the base class uses together with it to
		/// tell a plain Patient from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// decides whether the new wrapper takes over the given reference or leaves it to its
		/// current owner.
		/// </summary>
		protected Patient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/constructor[@name='Patient' and count(parameter)=5 and parameter[1][@type='java.util.Date'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Date;FFII)V", "")]
		public unsafe Patient (global::Java.Util.Date p0, float p1, float p2, int p3, int p4)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when this managed object was made to wrap an existing
			// Java instance. Returning here avoids creating a second Java object for one managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five argument slots on the stack, in the order of the JNI signature: Date,
				// float, float, int, int. Changing the order or count without changing the
				// signature string would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null Date becomes a Java null. Otherwise the wrapper's handle is passed, and
				// p0 is kept alive in the finally block so that handle stays valid.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// rather than plain Patient. At this point the Java object exists, but its
				// constructor may not have run yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;FFII)V", this.GetType (), __args);
				// The handle is attached before the Java constructor runs, so any callback into an
				// override during construction finds this managed object. TransferLocalRef makes
				// the wrapper take over the local reference.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments, completing the
				// two-step creation begun above.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;FFII)V", this, __args);
			} finally {
				// Keeps the Date wrapper from being collected, and its handle released, while the
				// JNI call still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Cached delegate for Java-to-managed calls of getAge. It is built once on first request
		/// and then reused.
		/// </summary>
		static Delegate cb_getAge;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Age, so the runtime calls it when binding getAge for
		/// a managed subclass that overrides Age.
		/// </summary>
		static Delegate GetGetAgeHandler ()
		{
			// The null check creates the delegate only on first use. No lock is taken, so two
			// threads arriving together could each build one before the field is set.
			if (cb_getAge == null)
				cb_getAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAge);
			return cb_getAge;
		}
		
		/// <summary>
		/// Entry point when Java calls getAge. DoNotTransfer is used because the reference belongs
		/// to the Java caller and must not be released here.
		/// </summary>
		static double n_GetAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override supplies the value returned
			// to Java.
			return __this.Age;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double Age {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getAge' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAge", "()D", "GetGetAgeHandler")]
			get {
				// Key for the method ID in _members: the Java name followed by the JNI signature,
				// where ()D means no parameters and a double result.
				const string __id = "getAge.()D";
				try {
					// No arguments, hence null. For a managed subclass the call goes to Patient's
					// Java implementation rather than back into the override, which keeps n_GetAge
					// from looping.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getBirthdate, filled on first request like cb_getAge.
		/// </summary>
		static Delegate cb_getBirthdate;
		#pragma warning disable 0169
		static Delegate GetGetBirthdateHandler ()
		{
			if (cb_getBirthdate == null)
				cb_getBirthdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBirthdate);
			return cb_getBirthdate;
		}
		
		/// <summary>
		/// Returns a handle rather than an object because JNI can only pass references back to
		/// Java.
		/// </summary>
		static IntPtr n_GetBirthdate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new local reference for the Java caller to receive. A null Birthdate goes
			// back as a zero handle, that is, a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Birthdate);
		}
		#pragma warning restore 0169
		
		public virtual unsafe global::Java.Util.Date Birthdate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getBirthdate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBirthdate", "()Ljava/util/Date;", "GetGetBirthdateHandler")]
			get {
				// Signature with no parameters and a java.util.Date result.
				const string __id = "getBirthdate.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference. A null from Java gives
					// a null Date here.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getEthnicCode, built on first request.
		/// </summary>
		static Delegate cb_getEthnicCode;
		#pragma warning disable 0169
		static Delegate GetGetEthnicCodeHandler ()
		{
			if (cb_getEthnicCode == null)
				cb_getEthnicCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEthnicCode);
			return cb_getEthnicCode;
		}
		
		static int n_GetEthnicCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int as is. Any value outside the Ethnicity constants still
			// reaches Java.
			return __this.EthnicCode;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Reads the code from the Java object on each access. Nothing is cached.
		/// </summary>
		public virtual unsafe int EthnicCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getEthnicCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getEthnicCode", "()I", "GetGetEthnicCodeHandler")]
			get {
				const string __id = "getEthnicCode.()I";
				try {
					// The raw int from Java is returned without being matched to the Ethnicity
					// constants.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getFef2575Predicted_Ls, built on first request.
		/// </summary>
		static Delegate cb_getFef2575Predicted_Ls;
		#pragma warning disable 0169
		static Delegate GetGetFef2575Predicted_LsHandler ()
		{
			if (cb_getFef2575Predicted_Ls == null)
				cb_getFef2575Predicted_Ls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFef2575Predicted_Ls);
			return cb_getFef2575Predicted_Ls;
		}
		
		static double n_GetFef2575Predicted_Ls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's double to Java unchanged.
			return __this.Fef2575Predicted_Ls;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Computed on the Java side on each access. Nothing is stored in this wrapper.
		/// </summary>
		public virtual unsafe double Fef2575Predicted_Ls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getFef2575Predicted_Ls' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFef2575Predicted_Ls", "()D", "GetGetFef2575Predicted_LsHandler")]
			get {
				// The JNI name and signature, which must match the Java method exactly or the
				// lookup fails.
				const string __id = "getFef2575Predicted_Ls.()D";
				try {
					// Dispatched like Age: when the instance is a managed subclass, the call goes
					// to the Java implementation rather than to the override.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getFev1Predicted_L.
		/// </summary>
		static Delegate cb_getFev1Predicted_L;
		#pragma warning disable 0169
		static Delegate GetGetFev1Predicted_LHandler ()
		{
			if (cb_getFev1Predicted_L == null)
				cb_getFev1Predicted_L = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFev1Predicted_L);
			return cb_getFev1Predicted_L;
		}
		
		static double n_GetFev1Predicted_L (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's double back to Java.
			return __this.Fev1Predicted_L;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double Fev1Predicted_L {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getFev1Predicted_L' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFev1Predicted_L", "()D", "GetGetFev1Predicted_LHandler")]
			get {
				// The name and signature must stay identical to the Java method for the lookup in
				// _members to succeed.
				const string __id = "getFev1Predicted_L.()D";
				try {
					// A double call with no arguments, resolved through the cached method ID.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getFev1_FvcPredicted_perc.
		/// </summary>
		static Delegate cb_getFev1_FvcPredicted_perc;
		#pragma warning disable 0169
		static Delegate GetGetFev1_FvcPredicted_percHandler ()
		{
			if (cb_getFev1_FvcPredicted_perc == null)
				cb_getFev1_FvcPredicted_perc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFev1_FvcPredicted_perc);
			return cb_getFev1_FvcPredicted_perc;
		}
		
		static double n_GetFev1_FvcPredicted_perc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the override's value back unchanged.
			return __this.Fev1_FvcPredicted_perc;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double Fev1_FvcPredicted_perc {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getFev1_FvcPredicted_perc' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFev1_FvcPredicted_perc", "()D", "GetGetFev1_FvcPredicted_percHandler")]
			get {
				// The JNI method key; ()D means a double result with no parameters.
				const string __id = "getFev1_FvcPredicted_perc.()D";
				try {
					// Read afresh from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getFev6Predicted_L.
		/// </summary>
		static Delegate cb_getFev6Predicted_L;
		#pragma warning disable 0169
		static Delegate GetGetFev6Predicted_LHandler ()
		{
			if (cb_getFev6Predicted_L == null)
				cb_getFev6Predicted_L = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFev6Predicted_L);
			return cb_getFev6Predicted_L;
		}
		
		static double n_GetFev6Predicted_L (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's value back to Java.
			return __this.Fev6Predicted_L;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double Fev6Predicted_L {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getFev6Predicted_L' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFev6Predicted_L", "()D", "GetGetFev6Predicted_LHandler")]
			get {
				// Lookup key for getFev6Predicted_L in _members.
				const string __id = "getFev6Predicted_L.()D";
				try {
					// A direct double call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getFvcPredicted_L.
		/// </summary>
		static Delegate cb_getFvcPredicted_L;
		#pragma warning disable 0169
		static Delegate GetGetFvcPredicted_LHandler ()
		{
			if (cb_getFvcPredicted_L == null)
				cb_getFvcPredicted_L = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetFvcPredicted_L);
			return cb_getFvcPredicted_L;
		}
		
		static double n_GetFvcPredicted_L (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's value back to Java.
			return __this.FvcPredicted_L;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double FvcPredicted_L {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getFvcPredicted_L' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFvcPredicted_L", "()D", "GetGetFvcPredicted_LHandler")]
			get {
				// Lookup key for getFvcPredicted_L.
				const string __id = "getFvcPredicted_L.()D";
				try {
					// Fetched from Java on each access. Nothing is cached in this wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getGender.
		/// </summary>
		static Delegate cb_getGender;
		#pragma warning disable 0169
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGender);
			return cb_getGender;
		}
		
		static int n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int goes back to Java as is.
			return __this.Gender;
		}
		#pragma warning restore 0169
		
		public virtual unsafe int Gender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getGender' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				const string __id = "getGender.()I";
				try {
					// Returns the Java int directly. It is not checked against GenderMale or
					// GenderFemale.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getHeigth. The name matches the Java method exactly and must stay
		/// spelled this way for JNI lookup.
		/// </summary>
		static Delegate cb_getHeigth;
		#pragma warning disable 0169
		static Delegate GetGetHeigthHandler ()
		{
			if (cb_getHeigth == null)
				cb_getHeigth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetHeigth);
			return cb_getHeigth;
		}
		
		static double n_GetHeigth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's value back to Java.
			return __this.Heigth;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double Heigth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getHeigth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeigth", "()D", "GetGetHeigthHandler")]
			get {
				// The spelling in this key must match the Java method name, or the method ID
				// lookup fails.
				const string __id = "getHeigth.()D";
				try {
					// A double call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getPefPredicted_Lm, kept separate from the one for
		/// getPefPredicted_Ls.
		/// </summary>
		static Delegate cb_getPefPredicted_Lm;
		#pragma warning disable 0169
		static Delegate GetGetPefPredicted_LmHandler ()
		{
			if (cb_getPefPredicted_Lm == null)
				cb_getPefPredicted_Lm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPefPredicted_Lm);
			return cb_getPefPredicted_Lm;
		}
		
		static double n_GetPefPredicted_Lm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's value back to Java.
			return __this.PefPredicted_Lm;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double PefPredicted_Lm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getPefPredicted_Lm' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPefPredicted_Lm", "()D", "GetGetPefPredicted_LmHandler")]
			get {
				// Differs from the PefPredicted_Ls key only by its suffix, so each maps to its own
				// Java method.
				const string __id = "getPefPredicted_Lm.()D";
				try {
					// Fetched from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getPefPredicted_Ls.
		/// </summary>
		static Delegate cb_getPefPredicted_Ls;
		#pragma warning disable 0169
		static Delegate GetGetPefPredicted_LsHandler ()
		{
			if (cb_getPefPredicted_Ls == null)
				cb_getPefPredicted_Ls = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPefPredicted_Ls);
			return cb_getPefPredicted_Ls;
		}
		
		static double n_GetPefPredicted_Ls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's value back to Java.
			return __this.PefPredicted_Ls;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double PefPredicted_Ls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getPefPredicted_Ls' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPefPredicted_Ls", "()D", "GetGetPefPredicted_LsHandler")]
			get {
				// Lookup key for getPefPredicted_Ls.
				const string __id = "getPefPredicted_Ls.()D";
				try {
					// A double call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for getWeigth. The spelling follows the Java method name, which JNI
		/// matches exactly.
		/// </summary>
		static Delegate cb_getWeigth;
		#pragma warning disable 0169
		static Delegate GetGetWeigthHandler ()
		{
			if (cb_getWeigth == null)
				cb_getWeigth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetWeigth);
			return cb_getWeigth;
		}
		
		static double n_GetWeigth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands an override's value back to Java.
			return __this.Weigth;
		}
		#pragma warning restore 0169
		
		public virtual unsafe double Weigth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getWeigth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWeigth", "()D", "GetGetWeigthHandler")]
			get {
				// Must match the Java method's name and signature exactly.
				const string __id = "getWeigth.()D";
				try {
					// A double call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Callback cache for actualPercentageOfTargetWithFlow. The _FIZ suffix records the float,
		/// int and boolean parameter types.
		/// </summary>
		static Delegate cb_actualPercentageOfTargetWithFlow_FIZ;
		#pragma warning disable 0169
		static Delegate GetActualPercentageOfTargetWithFlow_FIZHandler ()
		{
			if (cb_actualPercentageOfTargetWithFlow_FIZ == null)
				cb_actualPercentageOfTargetWithFlow_FIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFIZ_F) n_ActualPercentageOfTargetWithFlow_FIZ);
			return cb_actualPercentageOfTargetWithFlow_FIZ;
		}
		
		/// <summary>
		/// Receives the three primitives by value from Java, so no handles need converting.
		/// </summary>
		static float n_ActualPercentageOfTargetWithFlow_FIZ (IntPtr jnienv, IntPtr native__this, float p0, int p1, bool p2)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override computes the float returned to Java.
			return __this.ActualPercentageOfTargetWithFlow (p0, p1, p2);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='actualPercentageOfTargetWithFlow' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("actualPercentageOfTargetWithFlow", "(FIZ)F", "GetActualPercentageOfTargetWithFlow_FIZHandler")]
		public virtual unsafe float ActualPercentageOfTargetWithFlow (float p0, int p1, bool p2)
		{
			// (FIZ)F means parameters of float, int and boolean, and a float result.
			const string __id = "actualPercentageOfTargetWithFlow.(FIZ)F";
			try {
				// Three stack slots in signature order. Swapping two would pass a value into the
				// wrong Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The Single variant is used because the Java result is a float. For a managed
				// subclass the call goes to Patient's Java implementation, not back into the
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
		/// <summary>
		/// One of two callback caches for getQualityMessage. Java overloads share one name, so each
		/// signature needs its own delegate and handler.
		/// </summary>
		static Delegate cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
		#pragma warning disable 0169
		static Delegate GetGetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_Handler ()
		{
			if (cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ == null)
				cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_);
			return cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
		}
		
		/// <summary>
		/// The native_p0 handle belongs to the Java caller and is only borrowed while the call
		/// lasts.
		/// </summary>
		static int n_GetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument without taking ownership. A zero handle, that is, a Java null,
			// becomes a null ResultsFvc.
			global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc> (native_p0, JniHandleOwnership.DoNotTransfer);
			// C# picks the ResultsFvc overload from p0's static type, which matches the Java
			// signature this handler was registered for.
			return __this.GetQualityMessage (p0);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getQualityMessage' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.ResultsFvc']]"
		[global::Android.Runtime.Register ("getQualityMessage", "(Lcom/spirometry/spirobanksmartsdk/ResultsFvc;)I", "GetGetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_Handler")]
		public virtual unsafe int GetQualityMessage (global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc p0)
		{
			// The full class name in the signature is what separates this overload from the
			// ResultsPefFev1 one in _members.
			const string __id = "getQualityMessage.(Lcom/spirometry/spirobanksmartsdk/ResultsFvc;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result object is passed to Java as null. No check is made here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p0's wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Callback cache for the getQualityMessage overload that takes ResultsPefFev1.
		/// </summary>
		static Delegate cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
		#pragma warning disable 0169
		static Delegate GetGetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_Handler ()
		{
			if (cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ == null)
				cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_);
			return cb_getQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
		}
		
		static int n_GetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed handle. A Java null becomes a null ResultsPefFev1.
			global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1 p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves to the ResultsPefFev1 overload, so a managed override of that overload
			// answers Java.
			return __this.GetQualityMessage (p0);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='getQualityMessage' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.ResultsPefFev1']]"
		[global::Android.Runtime.Register ("getQualityMessage", "(Lcom/spirometry/spirobanksmartsdk/ResultsPefFev1;)I", "GetGetQualityMessage_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_Handler")]
		public virtual unsafe int GetQualityMessage (global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1 p0)
		{
			// The key names ResultsPefFev1 in the signature, so it resolves to a different Java
			// method ID than the ResultsFvc overload.
			const string __id = "getQualityMessage.(Lcom/spirometry/spirobanksmartsdk/ResultsPefFev1;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the result object's handle, or null, to Java.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Holds p0's wrapper until the JNI call returns.
				global::System.GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Callback cache for predictedPercentageOfTargetWithFlow, with the same parameter shape as
		/// the actualPercentage method.
		/// </summary>
		static Delegate cb_predictedPercentageOfTargetWithFlow_FIZ;
		#pragma warning disable 0169
		static Delegate GetPredictedPercentageOfTargetWithFlow_FIZHandler ()
		{
			if (cb_predictedPercentageOfTargetWithFlow_FIZ == null)
				cb_predictedPercentageOfTargetWithFlow_FIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFIZ_F) n_PredictedPercentageOfTargetWithFlow_FIZ);
			return cb_predictedPercentageOfTargetWithFlow_FIZ;
		}
		
		static float n_PredictedPercentageOfTargetWithFlow_FIZ (IntPtr jnienv, IntPtr native__this, float p0, int p1, bool p2)
		{
			global::Com.Spirometry.Spirobanksmartsdk.Patient __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so a managed override decides the result.
			return __this.PredictedPercentageOfTargetWithFlow (p0, p1, p2);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='Patient']/method[@name='predictedPercentageOfTargetWithFlow' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("predictedPercentageOfTargetWithFlow", "(FIZ)F", "GetPredictedPercentageOfTargetWithFlow_FIZHandler")]
		public virtual unsafe float PredictedPercentageOfTargetWithFlow (float p0, int p1, bool p2)
		{
			// Same (FIZ)F signature as actualPercentageOfTargetWithFlow. Only the method name
			// tells the two apart.
			const string __id = "predictedPercentageOfTargetWithFlow.(FIZ)F";
			try {
				// Arguments go in signature order: float, int, boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Returns the Java float. No scaling or range check is applied here.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}
		
	}
}
