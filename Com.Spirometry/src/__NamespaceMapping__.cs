/*
 * Declares the native delegate shapes used when Java calls into managed methods. Each one takes
 * the JNI environment and the receiver first. In each name, the letters after `PP` give the
 * remaining parameters (`B` sbyte, `D` double, `F` float, `I` int, `L` object reference as
 * `IntPtr`, `Z` bool), and the letter after the last underscore gives the return type (`V` void).
 */
using System;

delegate void _JniMarshal_PPB_V (IntPtr jnienv, IntPtr klass, sbyte p0);
delegate double _JniMarshal_PPDL_D (IntPtr jnienv, IntPtr klass, double p0, IntPtr p1);
delegate void _JniMarshal_PPD_V (IntPtr jnienv, IntPtr klass, double p0);
delegate float _JniMarshal_PPFIZ_F (IntPtr jnienv, IntPtr klass, float p0, int p1, bool p2);
delegate void _JniMarshal_PPFLL_V (IntPtr jnienv, IntPtr klass, float p0, IntPtr p1, IntPtr p2);
delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
/// <summary>
/// Used by `Predicted`'s handler: an int and a patient reference in, and the Java array handle back
/// out as `L`.
/// </summary>
delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPLBB_V (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, sbyte p2);
/// <summary>
/// Matches `flowUpdated`: a device reference, float, int and bool, with void return.
/// </summary>
delegate void _JniMarshal_PPLFIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, int p2, bool p3);
delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate void _JniMarshal_PPLLBL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, sbyte p2, IntPtr p3);
delegate void _JniMarshal_PPLLB_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, sbyte p2);
delegate double _JniMarshal_PPLL_D (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate double _JniMarshal_PP_D (IntPtr jnienv, IntPtr klass);
delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
