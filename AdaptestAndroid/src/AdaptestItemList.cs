/*
 * Builds a native item list in AdaptestAndroidLib one item at a time, either as an alpha array
 * with one beta or as a single alpha, beta and gamma, each with an order that defaults to -1;
 * AdaptestEngine's second constructor reads the public list handle, and Dispose frees the native
 * list.
 */
using System;
using System.Runtime.InteropServices;

namespace AdaptestAndroid
{
	public class AdaptestItemList : IDisposable
	{
		public IntPtr list;

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_itemlist_new")]
		private static extern IntPtr itemlist_new();

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_itemlist_delete")]
		private static extern void itemlist_delete(IntPtr list);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_itemlist_add_abo")]
		private static extern void itemlist_add_abo(IntPtr list, [In] [MarshalAs( UnmanagedType.LPArray, SizeParamIndex=1)] double[] alphas, int alphaCount, double beta, int order);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_itemlist_add_abgo")]
		private static extern void itemlist_add_abgo(IntPtr list, double alpha, double beta, double gamma, int order);

		public AdaptestItemList()
		{
			list = itemlist_new();
		}

		public void Dispose()
		{
			itemlist_delete(list);
		}

		/// <summary>
		/// The alphas array reaches native code only as a pointer, so its Length is passed
		/// alongside it; a null array throws NullReferenceException at alphas.Length before the
		/// native call is made.
		/// </summary>
		public void Add(double[] alphas, double beta, int order = -1)
		{
			itemlist_add_abo(list, alphas, alphas.Length, beta, order);
		}

		public void Add(double alpha, double beta, double gamma, int order = -1)
		{
			itemlist_add_abgo(list, alpha, beta, gamma, order);
		}
	}
}
