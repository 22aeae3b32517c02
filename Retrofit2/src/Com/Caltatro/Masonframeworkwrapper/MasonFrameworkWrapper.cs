/*
 * Binds a Java class to a C# peer type over JNI, so C# code can call its methods and C# subclasses
 * can override them. Each outward call packs its arguments into a stack buffer and turns strings
 * into temporary Java string references. It then invokes the Java method through the shared static
 * _members, keyed by a "name.signature" string, and converts the result back. Inward calls run the
 * other way: a Register attribute names a static getter that builds and caches a delegate, whose
 * callback turns JNI handles into managed objects and calls the virtual C# method. An instance
 * needs its Java object, from either constructor, before any instance method runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Caltatro.Masonframeworkwrapper {

	/// <summary>
	/// Ties this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class is
	/// produced for this type itself, so the Java class must already exist at run time; subclasses
	/// written in C# still get their own.
	/// </summary>
	[global::Android.Runtime.Register ("com/caltatro/masonframeworkwrapper/MasonFrameworkWrapper", DoNotGenerateAcw=true)]
	public class MasonFrameworkWrapper : global::Java.Lang.Object {

		/// <summary>
		/// Creates a new Java object through the no-argument Java constructor and binds it to this
		/// peer. The base call with IntPtr.Zero and DoNotTransfer leaves Handle unset, so the body
		/// decides whether a Java object still has to be made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MasonFrameworkWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime activates this peer for a Java object that
			// was created on the Java side. Making a second Java object here would leave that
			// first one without its managed partner.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the JNI signature of the no-argument constructor: an empty parameter list
			// and a void return.
			const string __id = "()V";
			// Passing the runtime type rather than typeof(MasonFrameworkWrapper) lets a C#
			// subclass be created as its own Java class instead of this base class. For a
			// subclass, the object may only be allocated here and not yet constructed.
			var __result = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the local reference returned by StartCreateInstance, so this peer
			// now holds the Java object. It is done before FinishCreateInstance so that a virtual
			// call made by the Java constructor can already find this peer.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction for the subclass case, where the Java constructor has not yet
			// run on the allocated object; both calls must use the same id.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate for the connect callback once it has been built. It is static, so one
		/// delegate serves every instance, and it stays null until Java first asks for it.
		/// </summary>
		static Delegate cb_connect_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Connect. The runtime calls it by that name
		/// when a C# subclass overrides Connect, and registers the returned delegate as the native
		/// implementation of the Java method. No C# code calls it directly, hence the suppressed
		/// warning.
		/// </summary>
		static Delegate GetConnect_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Builds the delegate on first request only. JNINativeWrapper.CreateDelegate wraps the
			// callback so that a managed exception is handled before control returns to Java. The
			// Func shape mirrors the JNI signature: JNIEnv, this, Context and String as IntPtr,
			// with an object handle returned.
			if (cb_connect_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_connect_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Landroid_content_Context_Ljava_lang_String_);
			return cb_connect_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls connect on an object whose C# class overrides it. The references it
		/// gets belong to the JVM's call frame, which is why every conversion below uses
		/// DoNotTransfer and deletes nothing.
		/// </summary>
		static IntPtr n_Connect_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1)
		{
			// Finds the managed peer bound to the Java this reference, so the call reaches the
			// right C# instance and its override.
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string. A null Java string arrives as a zero
			// handle and becomes null.
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual C# method, not Java, is what routes the call to the subclass
			// override.
			global::Android.OS.ParcelFileDescriptor __ret = __this.Connect (p0, p1);
			// Hands the result back as a new local reference, which the JVM owns once the native
			// method returns. A null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The three arguments are the Java method name, its JNI signature and the connector getter
		/// above. They must match the Java class exactly, or the method lookup and the override
		/// hookup both fail at run time.
		/// </summary>
		[Register ("connect", "(Landroid/content/Context;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;", "GetConnect_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.OS.ParcelFileDescriptor Connect (global::Android.Content.Context context, string var1)
		{
			// The "name.signature" id is the key _members uses to find the Java method ID, so it
			// must repeat the Register attribute's values.
			const string __id = "connect.(Landroid/content/Context;Ljava/lang/String;)Landroid/os/ParcelFileDescriptor;";

			// Creates a local Java string reference that this method owns and must release.
			var native_var1 = JNIEnv.NewString (var1);
			// The finally block releases the string reference even when the Java call throws, so
			// local references do not pile up over repeated calls.
			try {
				// Two slots, one per Java parameter in the signature. stackalloc keeps the buffer
				// on the stack, and it is freed when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as a zero handle, which Java receives as null; nothing
				// is checked on the C# side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				// Virtual dispatch runs the Java class's own override when the object's Java class
				// has one. When this instance is a C# subclass, Java.Interop calls the declared
				// class's method non-virtually, so base.Connect() inside a C# override does not
				// loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference that
				// came back from Java; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.ParcelFileDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Release must come after the call, since Java reads the string during the call.
				JNIEnv.DeleteLocalRef (native_var1);
			}
		}

		/// <summary>
		/// Cached delegate for the getConfigurationPackages callback, built on first request and
		/// shared by all instances.
		/// </summary>
		static Delegate cb_getConfigurationPackages_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by GetConfigurationPackages' Register attribute; used only when a C#
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetGetConfigurationPackages_Landroid_content_Context_Handler ()
		{
			// The Func has three IntPtr inputs (JNIEnv, this, Context) and an IntPtr result, the
			// handle of the returned java.util.List.
			if (cb_getConfigurationPackages_Landroid_content_Context_ == null)
				cb_getConfigurationPackages_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfigurationPackages_Landroid_content_Context_);
			return cb_getConfigurationPackages_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for getConfigurationPackages; converts the Context, calls the C# method
		/// and turns its list into a JNI handle.
		/// </summary>
		static IntPtr n_GetConfigurationPackages_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method so a subclass override supplies the list.
			IList<string> __ret = __this.GetConfigurationPackages (p0);
			// Converts the managed IList<string> into a local reference to a Java list, which the
			// JVM takes over after the return.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Landroid/content/Context;)Ljava/util/List;": one Context parameter and a raw
		/// java.util.List result, which the C# side treats as a list of strings.
		/// </summary>
		[Register ("getConfigurationPackages", "(Landroid/content/Context;)Ljava/util/List;", "GetGetConfigurationPackages_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetConfigurationPackages (global::Android.Content.Context context)
		{
			// Key for looking up the Java method ID; it must match the Register attribute.
			const string __id = "getConfigurationPackages.(Landroid/content/Context;)Ljava/util/List;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Object-returning virtual call; the local reference in __rm.Handle is consumed on the
			// next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Java list as an IList<string>, taking ownership of the local
			// reference. Elements are read as strings, so they need to be Java strings.
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getOsName callback.
		/// </summary>
		static Delegate cb_getOsName_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding GetOsName from C#; Java reaches it through the Register
		/// attribute.
		/// </summary>
		static Delegate GetGetOsName_Landroid_content_Context_Handler ()
		{
			// The Func returns IntPtr because a Java String return is a reference handle.
			if (cb_getOsName_Landroid_content_Context_ == null)
				cb_getOsName_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOsName_Landroid_content_Context_);
			return cb_getOsName_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for getOsName; the managed result is turned back into a Java string.
		/// </summary>
		static IntPtr n_GetOsName_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the C# method, which may be a subclass override.
			string __ret = __this.GetOsName (p0);
			// A null managed string gives a zero handle, so Java receives null.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// One Context parameter; the return is a java.lang.String reference.
		/// </summary>
		[Register ("getOsName", "(Landroid/content/Context;)Ljava/lang/String;", "GetGetOsName_Landroid_content_Context_Handler")]
		public virtual unsafe string GetOsName (global::Android.Content.Context context)
		{
			// Lookup key mirroring the attribute above.
			const string __id = "getOsName.(Landroid/content/Context;)Ljava/lang/String;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The returned string reference is local and must be released; GetString does that on
			// the next line.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes GetString delete the local reference after copying out the
			// characters; a zero handle becomes null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the getOsVersion callback.
		/// </summary>
		static Delegate cb_getOsVersion_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding GetOsVersion from C#.
		/// </summary>
		static Delegate GetGetOsVersion_Landroid_content_Context_Handler ()
		{
			if (cb_getOsVersion_Landroid_content_Context_ == null)
				cb_getOsVersion_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetOsVersion_Landroid_content_Context_);
			return cb_getOsVersion_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for getOsVersion; the int result goes back unchanged.
		/// </summary>
		static int n_GetOsVersion_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetOsVersion (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ending in I: the Java method returns a 32-bit int.
		/// </summary>
		[Register ("getOsVersion", "(Landroid/content/Context;)I", "GetGetOsVersion_Landroid_content_Context_Handler")]
		public virtual unsafe int GetOsVersion (global::Android.Content.Context context)
		{
			const string __id = "getOsVersion.(Landroid/content/Context;)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The Int32 variant returns the value directly, so there is no reference to release,
			// unlike the object-returning methods.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the grantRuntimePermission callback.
		/// </summary>
		static Delegate cb_grantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding GrantRuntimePermission from C#.
		/// </summary>
		static Delegate GetGrantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Action, not Func, because the Java method returns void. The five IntPtr inputs are
			// JNIEnv, this, Context and the two strings.
			if (cb_grantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_grantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GrantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_grantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for grantRuntimePermission; both string handles are read without taking
		/// ownership, since the JVM frame owns them.
		/// </summary>
		static void n_GrantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1, IntPtr native_var2)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_var2, JniHandleOwnership.DoNotTransfer);
			// The managed strings keep the Java argument order: first var1, then var2.
			__this.GrantRuntimePermission (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a Context and two String parameters and a void (V) return.
		/// </summary>
		[Register ("grantRuntimePermission", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetGrantRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void GrantRuntimePermission (global::Android.Content.Context context, string var1, string var2)
		{
			// Lookup key; it repeats the attribute's name and signature.
			const string __id = "grantRuntimePermission.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";

			// Each string argument gets its own local reference, created before the try; both are
			// released in the finally block.
			var native_var1 = JNIEnv.NewString (var1);
			var native_var2 = JNIEnv.NewString (var2);
			try {
				// Three slots for the three Java parameters, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				__args [2] = new JniArgumentValue (native_var2);
				// Void virtual call; nothing comes back to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_var1);
				JNIEnv.DeleteLocalRef (native_var2);
			}
		}

		/// <summary>
		/// Cached delegate for the installPackage callback.
		/// </summary>
		static Delegate cb_installPackage_Landroid_content_Context_Landroid_net_Uri_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding InstallPackage from C#.
		/// </summary>
		static Delegate GetInstallPackage_Landroid_content_Context_Landroid_net_Uri_Handler ()
		{
			// Action with four IntPtr inputs: JNIEnv, this, Context and Uri.
			if (cb_installPackage_Landroid_content_Context_Landroid_net_Uri_ == null)
				cb_installPackage_Landroid_content_Context_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InstallPackage_Landroid_content_Context_Landroid_net_Uri_);
			return cb_installPackage_Landroid_content_Context_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-to-C# entry for installPackage; both object arguments are wrapped without taking
		/// ownership.
		/// </summary>
		static void n_InstallPackage_Landroid_content_Context_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_uri)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The Uri goes through GetObject like the Context, so a zero handle gives null.
			global::Android.Net.Uri p1 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			__this.InstallPackage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and android.net.Uri parameters and a void return.
		/// </summary>
		[Register ("installPackage", "(Landroid/content/Context;Landroid/net/Uri;)V", "GetInstallPackage_Landroid_content_Context_Landroid_net_Uri_Handler")]
		public virtual unsafe void InstallPackage (global::Android.Content.Context context, global::Android.Net.Uri uri)
		{
			// Lookup key for the Java method ID.
			const string __id = "installPackage.(Landroid/content/Context;Landroid/net/Uri;)V";

			// Both arguments are objects the caller already holds, so no temporary references are
			// made and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null Uri is passed as Java null, the same way as context.
			__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the isConfigured callback.
		/// </summary>
		static Delegate cb_isConfigured_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding IsConfigured from C#.
		/// </summary>
		static Delegate GetIsConfigured_Landroid_content_Context_Handler ()
		{
			// The Func returns bool, because a JNI boolean (Z) passes as a value.
			if (cb_isConfigured_Landroid_content_Context_ == null)
				cb_isConfigured_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsConfigured_Landroid_content_Context_);
			return cb_isConfigured_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for isConfigured; the bool from the C# method goes back to Java as is.
		/// </summary>
		static bool n_IsConfigured_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsConfigured (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ending in Z: the Java method returns a boolean.
		/// </summary>
		[Register ("isConfigured", "(Landroid/content/Context;)Z", "GetIsConfigured_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsConfigured (global::Android.Content.Context context)
		{
			// Lookup key matching the attribute.
			const string __id = "isConfigured.(Landroid/content/Context;)Z";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The Boolean variant returns the primitive directly; there is no handle to release.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the reboot callback.
		/// </summary>
		static Delegate cb_reboot_Landroid_content_Context_ZLjava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding Reboot from C#.
		/// </summary>
		static Delegate GetReboot_Landroid_content_Context_ZLjava_lang_String_ZHandler ()
		{
			// The delegate mixes types to follow the signature "(Context, Z, String, Z)": IntPtr
			// for references and bool for the two boolean parameters, in the same positions.
			if (cb_reboot_Landroid_content_Context_ZLjava_lang_String_Z == null)
				cb_reboot_Landroid_content_Context_ZLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_Reboot_Landroid_content_Context_ZLjava_lang_String_Z);
			return cb_reboot_Landroid_content_Context_ZLjava_lang_String_Z;
		}

		/// <summary>
		/// Boolean parameters arrive as bool and need no conversion. Only the reason handle is
		/// turned into a string, and the two flags are passed on in their original positions,
		/// second and fourth.
		/// </summary>
		static void n_Reboot_Landroid_content_Context_ZLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool showconfirmation, IntPtr native_reason, bool var3)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The reason string may be null if Java passed null.
			string p2 = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			__this.Reboot (p0, showconfirmation, p2, var3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature order: Context, boolean, String, boolean; the C# parameters follow it.
		/// </summary>
		[Register ("reboot", "(Landroid/content/Context;ZLjava/lang/String;Z)V", "GetReboot_Landroid_content_Context_ZLjava_lang_String_ZHandler")]
		public virtual unsafe void Reboot (global::Android.Content.Context context, bool showconfirmation, string reason, bool var3)
		{
			// Lookup key for the Java method ID.
			const string __id = "reboot.(Landroid/content/Context;ZLjava/lang/String;Z)V";

			// Only the reason needs a temporary Java reference; the bools go straight into the
			// buffer.
			var native_reason = JNIEnv.NewString (reason);
			try {
				// Four slots, one per Java parameter; the slot order must match the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A bool stored in a JniArgumentValue becomes a JNI boolean.
				__args [1] = new JniArgumentValue (showconfirmation);
				__args [2] = new JniArgumentValue (native_reason);
				// The last flag fills the fourth slot, after the string.
				__args [3] = new JniArgumentValue (var3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the reason string reference even if the call throws.
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		/// <summary>
		/// Cached delegate for the requestInstall callback.
		/// </summary>
		static Delegate cb_requestInstall_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding RequestInstall from C#.
		/// </summary>
		static Delegate GetRequestInstall_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Action with four IntPtr inputs: JNIEnv, this, Context and String.
			if (cb_requestInstall_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_requestInstall_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestInstall_Landroid_content_Context_Ljava_lang_String_);
			return cb_requestInstall_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for requestInstall; converts the Context and string, then calls the C#
		/// method.
		/// </summary>
		static void n_RequestInstall_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			__this.RequestInstall (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and String parameters and no return value.
		/// </summary>
		[Register ("requestInstall", "(Landroid/content/Context;Ljava/lang/String;)V", "GetRequestInstall_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void RequestInstall (global::Android.Content.Context context, string var1)
		{
			// Lookup key for the Java method ID.
			const string __id = "requestInstall.(Landroid/content/Context;Ljava/lang/String;)V";

			// Temporary local reference for the string, released in the finally below.
			var native_var1 = JNIEnv.NewString (var1);
			try {
				// Two slots: the context handle, then the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted after the void call, whether it returns or throws.
				JNIEnv.DeleteLocalRef (native_var1);
			}
		}

		/// <summary>
		/// Cached delegate for the restoreDefaultApn callback.
		/// </summary>
		static Delegate cb_restoreDefaultApn_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding RestoreDefaultApn from C#.
		/// </summary>
		static Delegate GetRestoreDefaultApn_Landroid_content_Context_Handler ()
		{
			// The simplest callback shape: JNIEnv, this and Context, with nothing returned.
			if (cb_restoreDefaultApn_Landroid_content_Context_ == null)
				cb_restoreDefaultApn_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestoreDefaultApn_Landroid_content_Context_);
			return cb_restoreDefaultApn_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for restoreDefaultApn; only the Context needs converting.
		/// </summary>
		static void n_RestoreDefaultApn_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.RestoreDefaultApn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a single Context parameter and a void return.
		/// </summary>
		[Register ("restoreDefaultApn", "(Landroid/content/Context;)V", "GetRestoreDefaultApn_Landroid_content_Context_Handler")]
		public virtual unsafe void RestoreDefaultApn (global::Android.Content.Context context)
		{
			// Lookup key for the Java method ID.
			const string __id = "restoreDefaultApn.(Landroid/content/Context;)V";

			// One slot; no temporary references, so no cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the revokeRuntimePermission callback.
		/// </summary>
		static Delegate cb_revokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding RevokeRuntimePermission from C#.
		/// </summary>
		static Delegate GetRevokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Same shape as the grant callback: five IntPtr inputs and no result.
			if (cb_revokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_revokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RevokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_revokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for revokeRuntimePermission; both strings are read without taking over
		/// the JVM's references.
		/// </summary>
		static void n_RevokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1, IntPtr native_var2)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_var2, JniHandleOwnership.DoNotTransfer);
			__this.RevokeRuntimePermission (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a Context and two String parameters and a void return.
		/// </summary>
		[Register ("revokeRuntimePermission", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetRevokeRuntimePermission_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RevokeRuntimePermission (global::Android.Content.Context context, string var1, string var2)
		{
			// Lookup key for the Java method ID.
			const string __id = "revokeRuntimePermission.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";

			// Two temporary string references, both released in the finally below.
			var native_var1 = JNIEnv.NewString (var1);
			var native_var2 = JNIEnv.NewString (var2);
			try {
				// Three slots in signature order: context, var1, var2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				__args [2] = new JniArgumentValue (native_var2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both string references are released even if the call throws.
				JNIEnv.DeleteLocalRef (native_var1);
				JNIEnv.DeleteLocalRef (native_var2);
			}
		}

		/// <summary>
		/// Cached delegate for the setAirplaneMode callback.
		/// </summary>
		static Delegate cb_setAirplaneMode_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetAirplaneMode from C#.
		/// </summary>
		static Delegate GetSetAirplaneMode_Landroid_content_Context_ZHandler ()
		{
			// The last parameter is bool because the signature ends in Z.
			if (cb_setAirplaneMode_Landroid_content_Context_Z == null)
				cb_setAirplaneMode_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetAirplaneMode_Landroid_content_Context_Z);
			return cb_setAirplaneMode_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setAirplaneMode; the flag passes through unchanged.
		/// </summary>
		static void n_SetAirplaneMode_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool enable)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetAirplaneMode (p0, enable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a Context and a boolean parameter and a void return.
		/// </summary>
		[Register ("setAirplaneMode", "(Landroid/content/Context;Z)V", "GetSetAirplaneMode_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetAirplaneMode (global::Android.Content.Context context, bool enable)
		{
			// Lookup key for the Java method ID.
			const string __id = "setAirplaneMode.(Landroid/content/Context;Z)V";

			// Two slots: the context handle and the boolean value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The bool is stored by value, so nothing needs releasing.
			__args [1] = new JniArgumentValue (enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setDefaultKeyboard callback.
		/// </summary>
		static Delegate cb_setDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetDefaultKeyboard from C#.
		/// </summary>
		static Delegate GetSetDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Action with JNIEnv, this, Context and String as IntPtr.
			if (cb_setDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_);
			return cb_setDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setDefaultKeyboard.
		/// </summary>
		static void n_SetDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultKeyboard (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and String parameters and a void return.
		/// </summary>
		[Register ("setDefaultKeyboard", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetDefaultKeyboard_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDefaultKeyboard (global::Android.Content.Context context, string var1)
		{
			// Lookup key for the Java method ID.
			const string __id = "setDefaultKeyboard.(Landroid/content/Context;Ljava/lang/String;)V";

			// Temporary string reference, released in the finally below.
			var native_var1 = JNIEnv.NewString (var1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released after the void call, on every exit path.
				JNIEnv.DeleteLocalRef (native_var1);
			}
		}

		/// <summary>
		/// Static, and bound with an empty connector, so there is no callback path and C# code
		/// cannot override it. The call goes through StaticMethods with no instance and no virtual
		/// dispatch, and the int argument goes straight into the buffer.
		/// </summary>
		[Register ("setForcedDisplayDensity", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetForcedDisplayDensity (global::Android.Content.Context context, int displayWidth)
		{
			// Lookup key for the static Java method; _members resolves it among the class's static
			// methods.
			const string __id = "setForcedDisplayDensity.(Landroid/content/Context;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (displayWidth);
			// Needs no instance, so it works without constructing a wrapper first.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Cached delegate for the setLocale callback.
		/// </summary>
		static Delegate cb_setLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetLocale from C#.
		/// </summary>
		static Delegate GetSetLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Five IntPtr inputs: JNIEnv, this, Context and two strings.
			if (cb_setLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_setLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setLocale; s and s1 keep their Java order.
		/// </summary>
		static void n_SetLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_s, IntPtr native_s1)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_s1, JniHandleOwnership.DoNotTransfer);
			__this.SetLocale (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a Context and two String parameters and a void return.
		/// </summary>
		[Register ("setLocale", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetSetLocale_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLocale (global::Android.Content.Context context, string s, string s1)
		{
			// Lookup key for the Java method ID.
			const string __id = "setLocale.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";

			// A temporary reference for each string; both are released in the finally below.
			var native_s = JNIEnv.NewString (s);
			var native_s1 = JNIEnv.NewString (s1);
			try {
				// Three slots, filled in parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_s);
				__args [2] = new JniArgumentValue (native_s1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both references are deleted on every exit path.
				JNIEnv.DeleteLocalRef (native_s);
				JNIEnv.DeleteLocalRef (native_s1);
			}
		}

		/// <summary>
		/// Cached delegate for the setNavigationBarEnabled callback.
		/// </summary>
		static Delegate cb_setNavigationBarEnabled_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetNavigationBarEnabled from C#.
		/// </summary>
		static Delegate GetSetNavigationBarEnabled_Landroid_content_Context_ZHandler ()
		{
			// Context as IntPtr followed by a bool, as in the Z signature.
			if (cb_setNavigationBarEnabled_Landroid_content_Context_Z == null)
				cb_setNavigationBarEnabled_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetNavigationBarEnabled_Landroid_content_Context_Z);
			return cb_setNavigationBarEnabled_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setNavigationBarEnabled.
		/// </summary>
		static void n_SetNavigationBarEnabled_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool b)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetNavigationBarEnabled (p0, b);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a Context and a boolean parameter and a void return.
		/// </summary>
		[Register ("setNavigationBarEnabled", "(Landroid/content/Context;Z)V", "GetSetNavigationBarEnabled_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetNavigationBarEnabled (global::Android.Content.Context context, bool b)
		{
			// Lookup key for the Java method ID.
			const string __id = "setNavigationBarEnabled.(Landroid/content/Context;Z)V";

			// Two slots; the boolean goes in by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setStatusBarEnabled callback.
		/// </summary>
		static Delegate cb_setStatusBarEnabled_Landroid_content_Context_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetStatusBarEnabled from C#.
		/// </summary>
		static Delegate GetSetStatusBarEnabled_Landroid_content_Context_ZHandler ()
		{
			// Same delegate shape as the navigation bar callback.
			if (cb_setStatusBarEnabled_Landroid_content_Context_Z == null)
				cb_setStatusBarEnabled_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetStatusBarEnabled_Landroid_content_Context_Z);
			return cb_setStatusBarEnabled_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setStatusBarEnabled.
		/// </summary>
		static void n_SetStatusBarEnabled_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool b)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetStatusBarEnabled (p0, b);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a Context and a boolean parameter and a void return.
		/// </summary>
		[Register ("setStatusBarEnabled", "(Landroid/content/Context;Z)V", "GetSetStatusBarEnabled_Landroid_content_Context_ZHandler")]
		public virtual unsafe void SetStatusBarEnabled (global::Android.Content.Context context, bool b)
		{
			// Lookup key for the Java method ID.
			const string __id = "setStatusBarEnabled.(Landroid/content/Context;Z)V";

			// Two slots: context handle and flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setTime callback.
		/// </summary>
		static Delegate cb_setTime_Landroid_content_Context_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetTime from C#.
		/// </summary>
		static Delegate GetSetTime_Landroid_content_Context_JHandler ()
		{
			// The last input is long because the signature's J is a 64-bit Java long.
			if (cb_setTime_Landroid_content_Context_J == null)
				cb_setTime_Landroid_content_Context_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetTime_Landroid_content_Context_J);
			return cb_setTime_Landroid_content_Context_J;
		}

		/// <summary>
		/// Java-to-C# entry for setTime; the 64-bit value passes through with no conversion.
		/// </summary>
		static void n_SetTime_Landroid_content_Context_J (IntPtr jnienv, IntPtr native__this, IntPtr native_context, long time)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetTime (p0, time);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Context, J)": a Context and a 64-bit long.
		/// </summary>
		[Register ("setTime", "(Landroid/content/Context;J)V", "GetSetTime_Landroid_content_Context_JHandler")]
		public virtual unsafe void SetTime (global::Android.Content.Context context, long time)
		{
			// Lookup key for the Java method ID.
			const string __id = "setTime.(Landroid/content/Context;J)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// long maps to JNI J without loss, so the full 64-bit range reaches Java.
			__args [1] = new JniArgumentValue (time);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setTimeZone callback.
		/// </summary>
		static Delegate cb_setTimeZone_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding SetTimeZone from C#.
		/// </summary>
		static Delegate GetSetTimeZone_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Action with JNIEnv, this, Context and String as IntPtr.
			if (cb_setTimeZone_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_setTimeZone_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTimeZone_Landroid_content_Context_Ljava_lang_String_);
			return cb_setTimeZone_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setTimeZone.
		/// </summary>
		static void n_SetTimeZone_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_timezone)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_timezone, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeZone (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and String parameters and a void return.
		/// </summary>
		[Register ("setTimeZone", "(Landroid/content/Context;Ljava/lang/String;)V", "GetSetTimeZone_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTimeZone (global::Android.Content.Context context, string timezone)
		{
			// Lookup key for the Java method ID.
			const string __id = "setTimeZone.(Landroid/content/Context;Ljava/lang/String;)V";

			// Temporary reference for the timezone string, released in the finally below.
			var native_timezone = JNIEnv.NewString (timezone);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_timezone);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_timezone);
			}
		}

		/// <summary>
		/// Cached delegate for the showGlobalActions callback.
		/// </summary>
		static Delegate cb_showGlobalActions_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding ShowGlobalActions from C#.
		/// </summary>
		static Delegate GetShowGlobalActions_Landroid_content_Context_Handler ()
		{
			// Takes only JNIEnv, this and Context, and returns nothing.
			if (cb_showGlobalActions_Landroid_content_Context_ == null)
				cb_showGlobalActions_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowGlobalActions_Landroid_content_Context_);
			return cb_showGlobalActions_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for showGlobalActions.
		/// </summary>
		static void n_ShowGlobalActions_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ShowGlobalActions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a single Context parameter and a void return.
		/// </summary>
		[Register ("showGlobalActions", "(Landroid/content/Context;)V", "GetShowGlobalActions_Landroid_content_Context_Handler")]
		public virtual unsafe void ShowGlobalActions (global::Android.Content.Context context)
		{
			// Lookup key for the Java method ID.
			const string __id = "showGlobalActions.(Landroid/content/Context;)V";

			// One slot; there is nothing to clean up afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the shutdown callback.
		/// </summary>
		static Delegate cb_shutdown_Landroid_content_Context_ZLjava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding Shutdown from C#.
		/// </summary>
		static Delegate GetShutdown_Landroid_content_Context_ZLjava_lang_String_ZHandler ()
		{
			// Same mixed shape as reboot: the bools sit at the Z positions.
			if (cb_shutdown_Landroid_content_Context_ZLjava_lang_String_Z == null)
				cb_shutdown_Landroid_content_Context_ZLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_Shutdown_Landroid_content_Context_ZLjava_lang_String_Z);
			return cb_shutdown_Landroid_content_Context_ZLjava_lang_String_Z;
		}

		/// <summary>
		/// Java-to-C# entry for shutdown; only the reason string needs converting, and both flags
		/// pass through.
		/// </summary>
		static void n_Shutdown_Landroid_content_Context_ZLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool showconfirmation, IntPtr native_reason, bool var3)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown (p0, showconfirmation, p2, var3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature order: Context, boolean, String, boolean.
		/// </summary>
		[Register ("shutdown", "(Landroid/content/Context;ZLjava/lang/String;Z)V", "GetShutdown_Landroid_content_Context_ZLjava_lang_String_ZHandler")]
		public virtual unsafe void Shutdown (global::Android.Content.Context context, bool showconfirmation, string reason, bool var3)
		{
			// Lookup key for the Java method ID.
			const string __id = "shutdown.(Landroid/content/Context;ZLjava/lang/String;Z)V";

			// Temporary reference for the reason string; the bools need none.
			var native_reason = JNIEnv.NewString (reason);
			try {
				// Four slots; flags and string alternate as in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (showconfirmation);
				__args [2] = new JniArgumentValue (native_reason);
				__args [3] = new JniArgumentValue (var3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the reason reference on every exit path.
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		/// <summary>
		/// Cached delegate for the sleep callback.
		/// </summary>
		static Delegate cb_sleep_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding Sleep from C#.
		/// </summary>
		static Delegate GetSleep_Landroid_content_Context_Handler ()
		{
			// Takes only JNIEnv, this and Context, and returns nothing.
			if (cb_sleep_Landroid_content_Context_ == null)
				cb_sleep_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Sleep_Landroid_content_Context_);
			return cb_sleep_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-C# entry for sleep. The call is to the instance method named Sleep here, not a
		/// thread sleep.
		/// </summary>
		static void n_Sleep_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Sleep (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with a single Context parameter and a void return.
		/// </summary>
		[Register ("sleep", "(Landroid/content/Context;)V", "GetSleep_Landroid_content_Context_Handler")]
		public virtual unsafe void Sleep (global::Android.Content.Context context)
		{
			// Lookup key for the Java method ID.
			const string __id = "sleep.(Landroid/content/Context;)V";

			// One slot holding the context handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the startService callback.
		/// </summary>
		static Delegate cb_startService_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding StartService from C#.
		/// </summary>
		static Delegate GetStartService_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// The Func ends in bool, matching the Z return type.
			if (cb_startService_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_startService_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_StartService_Landroid_content_Context_Ljava_lang_String_);
			return cb_startService_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for startService; the boolean result goes back as is.
		/// </summary>
		static bool n_StartService_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartService (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and String parameters and a boolean return.
		/// </summary>
		[Register ("startService", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetStartService_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool StartService (global::Android.Content.Context context, string var1)
		{
			// Lookup key for the Java method ID.
			const string __id = "startService.(Landroid/content/Context;Ljava/lang/String;)Z";

			// Temporary string reference; the finally below releases it even though the method
			// returns from inside the try.
			var native_var1 = JNIEnv.NewString (var1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				// The boolean comes back as a value, so the string is the only reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_var1);
			}
		}

		/// <summary>
		/// Cached delegate for the stopService callback.
		/// </summary>
		static Delegate cb_stopService_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding StopService from C#.
		/// </summary>
		static Delegate GetStopService_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Same shape as startService: four IntPtr inputs and a bool result.
			if (cb_stopService_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_stopService_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_StopService_Landroid_content_Context_Ljava_lang_String_);
			return cb_stopService_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for stopService.
		/// </summary>
		static bool n_StopService_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_var1)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_var1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StopService (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and String parameters and a boolean return.
		/// </summary>
		[Register ("stopService", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetStopService_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool StopService (global::Android.Content.Context context, string var1)
		{
			// Lookup key for the Java method ID.
			const string __id = "stopService.(Landroid/content/Context;Ljava/lang/String;)Z";

			// Temporary string reference, released in the finally after the result is taken.
			var native_var1 = JNIEnv.NewString (var1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_var1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_var1);
			}
		}

		/// <summary>
		/// Cached delegate for the uninstallPackage callback.
		/// </summary>
		static Delegate cb_uninstallPackage_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overriding UninstallPackage from C#.
		/// </summary>
		static Delegate GetUninstallPackage_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Action with JNIEnv, this, Context and String as IntPtr.
			if (cb_uninstallPackage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_uninstallPackage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UninstallPackage_Landroid_content_Context_Ljava_lang_String_);
			return cb_uninstallPackage_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for uninstallPackage; the package name handle is read without taking
		/// ownership.
		/// </summary>
		static void n_UninstallPackage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_packageName)
		{
			global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Caltatro.Masonframeworkwrapper.MasonFrameworkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.UninstallPackage (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature with Context and String parameters and a void return.
		/// </summary>
		[Register ("uninstallPackage", "(Landroid/content/Context;Ljava/lang/String;)V", "GetUninstallPackage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe void UninstallPackage (global::Android.Content.Context context, string packageName)
		{
			// Lookup key for the Java method ID.
			const string __id = "uninstallPackage.(Landroid/content/Context;Ljava/lang/String;)V";

			// Temporary reference for packageName, released in the finally below.
			var native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_packageName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted on every exit path.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// The JNI class reference held by _members, exposed to other code in this assembly that
		/// needs the raw jclass handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery use this type's member lookup, so instance
		/// calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Single shared lookup for every call in this class. It pairs the JNI class name with the
		/// managed type and resolves method IDs by the "name.signature" ids above. It is
		/// initialized when the type is first used, so the Java class must be loadable by then.
		/// </summary>
		internal static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/caltatro/masonframeworkwrapper/MasonFrameworkWrapper", typeof (MasonFrameworkWrapper));

		/// <summary>
		/// Gives the base class the Java class this binding stands for. It comes from _members, so
		/// it always agrees with the lookups above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that matches ThresholdClass. The base class compares it with the
		/// runtime type to tell a C# subclass from this class itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it to surface a
		/// Java instance as a managed peer, for example when GetObject in the callbacks finds no
		/// peer yet. transfer states whether the new wrapper takes ownership of javaReference.
		/// </summary>
		protected MasonFrameworkWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
