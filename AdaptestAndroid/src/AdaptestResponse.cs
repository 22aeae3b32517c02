/*
 * Wraps a native response object that AdaptestEngine's GetInitialState, Process and Update receive
 * by handle, and reads its results back: the current item, a pool of next items, a last-item flag,
 * and EAP and SEM values. Each getter queries native code on every access.
 */
using System;
using System.Runtime.InteropServices;

namespace AdaptestAndroid
{
	public class AdaptestResponse : IDisposable
	{
		/// <summary>
		/// Public so AdaptestEngine can pass it to native calls.
		/// </summary>
		public IntPtr resp;

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_new")]
		private static extern IntPtr response_new();

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_delete")]
		private static extern void response_delete(IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_islast")]
		private static extern int response_islast(IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_eap")]
		private static extern double response_eap(IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_sem")]
		private static extern double response_sem(IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_currentItem")]
		private static extern int response_currentItem(IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_itempool_size")]
		private static extern int response_itempool_size(IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_response_itempool_at")]
		private static extern int response_itempool_at(IntPtr resp, int index);

		public AdaptestResponse()
		{
			resp = response_new();
		}

		public void Dispose()
		{
			response_delete(resp);
		}

		public int CurrentItem
		{
			get{
				return response_currentItem(resp);
			}
		}

		/// <summary>
		/// Builds a fresh array on each read by asking for the pool size once and then fetching
		/// each element by index; a size of zero or less gives an empty array.
		/// </summary>
		public int[] NextItemPool
		{
			get{
                int size = response_itempool_size(resp);
				var list = new System.Collections.Generic.List<int>();

                for (int i = 0; i<size; ++i)
                {
                    list.Add(response_itempool_at(resp, i));
                }

                return list.ToArray();
			}
		}

		public bool IsLast
		{
			get{
				// Any nonzero native value counts as true.
				return response_islast(resp) != 0;
			}
		}

		public double EAP
		{
			get{
				return response_eap(resp);
			}
		}

		public double SEM
		{
			get{
				return response_sem(resp);
			}
		}
	}
}
