/*
 * Owns a native properties object from AdaptestAndroidLib and exposes its settings as C#
 * properties. Each getter and setter calls a matching native get or set function, so nothing is
 * cached on the managed side and every read returns the native object's current value. Beyond
 * scalar settings, the class forwards integer constraint arrays and per-item parameter arrays to
 * native code, passing each array's length next to it. AdaptestEngine's constructors read the prop
 * handle directly. Dispose frees the native object; there is no finalizer, so an undisposed
 * instance stays allocated natively.
 */
using System;
using System.Runtime.InteropServices;

namespace AdaptestAndroid
{
	public class AdaptestProperties : IDisposable
	{
		/// <summary>
		/// Handle returned by properties_new in the constructor; it is public so AdaptestEngine can
		/// pass it to its native constructors, and it is the first argument to every native call in
		/// this class.
		/// </summary>
		public IntPtr prop;
      
		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_new")]
		private static extern IntPtr properties_new();

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_delete")]
		private static extern void properties_delete (IntPtr prop);

		/// <summary>
		/// Each setting has a native setter and getter pair that takes the handle first; int and
		/// double values cross the boundary unchanged, and the public properties below map onto
		/// these pairs one to one.
		/// </summary>
		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_maxLen")]
		private static extern void properties_set_maxLen (IntPtr prop, int val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_maxLen")]
		private static extern int properties_get_maxLen (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_minLen")]
		private static extern void properties_set_minLen (IntPtr prop, int val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_minLen")]
		private static extern int properties_get_minLen (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_SEMTol")]
		private static extern void properties_set_SEMTol (IntPtr prop, double val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_SEMTol")]
		private static extern double properties_get_SEMTol (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_SEMMinDelta")]
		private static extern void properties_set_SEMMinDelta (IntPtr prop, double val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_SEMMinDelta")]
		private static extern double properties_get_SEMMinDelta (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_algorithm")]
		private static extern void properties_set_algorithm (IntPtr prop, int val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_algorithm")]
		private static extern int properties_get_algorithm (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_qpts")]
		private static extern void properties_set_qpts (IntPtr prop, int val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_qpts")]
		private static extern int properties_get_qpts (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_NCats")]
		private static extern void properties_set_NCats (IntPtr prop, int val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_NCats")]
		private static extern int properties_get_NCats (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_qmax")]
		private static extern void properties_set_qmax (IntPtr prop, double val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_qmax")]
		private static extern double properties_get_qmax (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_startEAP")]
		private static extern void properties_set_startEAP (IntPtr prop, double val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_startEAP")]
		private static extern double properties_get_startEAP (IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_startSEM")]
		private static extern void properties_set_startSEM (IntPtr prop, double val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_startSEM")]
		private static extern double properties_get_startSEM (IntPtr prop);

		/// <summary>
		/// The debug flag crosses the boundary as a single byte, and the debug property converts it
		/// to and from bool.
		/// </summary>
		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_set_debug")]
		private static extern void properties_set_debug (IntPtr prop, byte val);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_get_debug")]
		private static extern byte properties_get_debug (IntPtr prop);

		/// <summary>
		/// The int array is passed as a pointer to its first element, with each element marshaled
		/// as a 32-bit integer; native code learns the array's size only from count, which
		/// AddConstraint fills from the array length.
		/// </summary>
		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_constrains_add")]
		private static extern void properties_constrains_add (IntPtr prop,
		                                                      [In]
		                                                      [MarshalAs( UnmanagedType.LPArray, ArraySubType=UnmanagedType.I4, SizeParamIndex=1)]
		                                                      int[] vals, int count);

        /// <summary>
        /// Takes three double arrays, each marshaled as a pointer to 64-bit floats and each
        /// followed by its own length, so native code receives three independent sizes.
        /// </summary>
        [DllImport("AdaptestAndroidLib", EntryPoint = "adaptest_properties_item_add_3")]
        private static extern void properties_item_add_3(IntPtr prop,
                                                         [In]
                                                             [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 1)]
                                                             double[] alpha,
                                                         int alphaCount,
                                                         [In]
                                                             [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 3)]
                                                             double[] beta,
                                                         int betaCount,
                                                         [In]
                                                             [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 5)]
                                                             double[] gama,
                                                         int gamaCount);

		/// <summary>
		/// Uses the same layout as the three-array form plus a fourth array; order is marshaled as
		/// doubles here, whereas AdaptestItemList passes its order as a single int.
		/// </summary>
		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_properties_item_add_4")]
		private static extern void properties_item_add_4 (IntPtr prop,
		                                                  [In]
		                                                  [MarshalAs( UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8, SizeParamIndex=1)]
		                                                  double[] alpha,
                                                          int alphaCount,
		                                                  [In]
		                                                  [MarshalAs( UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8, SizeParamIndex=3)]
		                                                  double[] beta,
                                                          int betaCount,
		                                                  [In]
		                                                  [MarshalAs( UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8, SizeParamIndex=5)]
		                                                  double[] gama,
                                                          int gamaCount,
		                                                  [In]
		                                                  [MarshalAs( UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8, SizeParamIndex=7)]
		                                                  double[] order,
                                                          int orderCount);  

		/// <summary>
		/// Takes only the properties handle and returns a double; it is reached through testProp.
		/// </summary>
		[DllImport("AdaptestAndroidLib", EntryPoint = "adaptest_test")]
		private static extern double adaptest_test(IntPtr prop);

		public AdaptestProperties()
		{
	        // Every other member uses the handle stored here, so an instance can be used as soon
	        // as it is constructed.
	        prop = properties_new();
		}

		public void Dispose ()
		{
			properties_delete(prop);
		}

		/// <summary>
		/// Gets or sets the max len.
		/// </summary>
		/// <value>The max len.</value>
		public int maxLen {
			// Reads the native value on every access rather than a cached copy.
			get {
				return properties_get_maxLen (prop);
			}
			// Writes straight to the native object; no range check and no comparison with minLen
			// is made on the managed side.
			set {
				properties_set_maxLen (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the min len.
		/// </summary>
		/// <value>The min len.</value>
		public int minLen {
			get {
				return properties_get_minLen (prop);
			}
			set {
				properties_set_minLen (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the SEM tol.
		/// </summary>
		/// <value>The SEM tol.</value>
		public double SEMTol {
			get {
				return properties_get_SEMTol (prop);
			}
			set {
				properties_set_SEMTol (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the SEM min delta.
		/// </summary>
		/// <value>The SEM min delta.</value>
		public double SEMMinDelta {
			get {
				return properties_get_SEMMinDelta (prop);
			}
			set {
				properties_set_SEMMinDelta (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the algorithm.
		/// </summary>
		/// <value>The algorithm.</value>
		public int algorithm {
			get {
				return properties_get_algorithm (prop);
			}
			set {
				properties_set_algorithm (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the qpts.
		/// </summary>
		/// <value>The qpts.</value>
		public int qpts {
			get {
				return properties_get_qpts (prop);
			}
			set {
				properties_set_qpts (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the N cats.
		/// </summary>
		/// <value>The N cats.</value>
		public int NCats {
			get {
				return properties_get_NCats (prop);
			}
			set {
				properties_set_NCats (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the qmax.
		/// </summary>
		/// <value>The qmax.</value>
		public double qmax {
			get {
				return properties_get_qmax (prop);
			}
			set {
				properties_set_qmax (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the start EAP.
		/// </summary>
		/// <value>The start EAP.</value>
		public double startEAP {
			get {
				return properties_get_startEAP (prop);
			}
			set {
				properties_set_startEAP (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the start SEM.
		/// </summary>
		/// <value>The start SEM.</value>
		public double startSEM {
			get {
				return properties_get_startSEM (prop);
			}
			set {
				properties_set_startSEM (prop, value);
			}
		}

		/// <summary>
		/// Gets or sets the debug.
		/// </summary>
		/// <value><c>true</c> if debug; otherwise, <c>false</c>.</value>
		public bool debug {
			get {
				// Any nonzero byte from native code reads as true, not just 1.
				return properties_get_debug (prop) != 0;
			}
			set {
				// true is sent as 1 and false as 0.
				properties_set_debug (prop, (byte)(value ? 1:0));
			}
		}

		/// <summary>
		/// Passes the whole array and its Length in one native call. An empty array sends a count
		/// of 0, and a null array throws NullReferenceException at ar.Length before native code is
		/// reached.
		/// </summary>
		public void AddConstraint (int[] ar)
		{
			properties_constrains_add (prop, ar, ar.Length);
		}

		/// <summary>
		/// Each length is taken from its own array and the lengths are not compared here, so arrays
		/// of different sizes reach native code as given; a null array throws
		/// NullReferenceException while the arguments are evaluated.
		/// </summary>
		public void AddItem (double[] alpha, double[] beta, double[] gama)
		{
            properties_item_add_3(prop, alpha, alpha.Length, beta, beta.Length, gama, gama.Length);
		}

		/// <summary>
		/// In this four-array variant the order values are doubles, matching the native
		/// declaration, and the same null and length rules as the three-array AddItem apply.
		/// </summary>
		public void AddItem (double[] alpha, double[] beta, double[] gama, double[] order)
		{
            properties_item_add_4(prop, alpha, alpha.Length, beta, beta.Length, gama, gama.Length, order, order.Length);
		}

		/// <summary>
		/// Returns whatever adaptest_test computes for this properties object, with nothing added
		/// on the managed side.
		/// </summary>
		public double testProp ()
		{
			return adaptest_test (prop);
		}
	}
}
