/*
 * Exposes a Java class's build constants to .NET and wraps that Java class as a managed peer. The
 * values are C# `const`, so callers get them inlined at compile time and reading them never
 * crosses JNI. Only constructing an instance or reading the peer handles reaches the Java runtime.
 * All of that goes through the single static `_members` table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Smartonesdk
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register("com/spirometry/smartonesdk/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
        [Register ("APPLICATION_ID")]
        public const string ApplicationId = (string) "com.spirometry.smartonesdk";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Register ("BUILD_TYPE")]
        public const string BuildType = (string) "release";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Register ("DEBUG")]
        public const bool Debug = (bool) false;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/field[@name='FLAVOR']"
        [Register ("FLAVOR")]
        public const string Flavor = (string) "";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
        [Register ("VERSION_CODE")]
        public const int VersionCode = (int) 14;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
        [Register ("VERSION_NAME")]
        public const string VersionName = (string) "2.6.0";

        /// <summary>
        /// Resolves the JNI class handle through `_members`; `new` hides the base member of the
        /// same name so this type reports its own Java class.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the per-type table makes base `Java.Lang.Object` calls resolve against this
        /// Java class rather than the base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with `ThresholdType`, tells the base class which Java class and managed type
        /// this wrapper binds, so it can tell a managed subclass apart from this type itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; `transfer` says whether the new wrapper takes over
        /// ownership of that reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.smartonesdk']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this wrapper, so
            // returning here avoids creating a second one.
            if (Handle != IntPtr.Zero)
                return;

                                    // Creation is split into start, bind, finish: `GetType()` lets
                                    // a subclass get a matching Java type, and the handle must be
                                    // bound before `FinishCreateInstance` runs the `()V`
                                    // constructor on it.
                                    var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                        SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Shared by every member above; it is built once per type on first use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/smartonesdk/BuildConfig", typeof (BuildConfig));
    }
}
