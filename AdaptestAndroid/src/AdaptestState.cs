/*
 * Wraps a native state object that AdaptestEngine's Process and Update take by handle alongside a
 * response. Callers can read and write the current item, next item and response on the native
 * object and can read the list of used items. Every access goes straight to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace AdaptestAndroid
{
	public class AdaptestState : IDisposable
	{
		/// <summary>
		/// Handle from state_new; it is public so AdaptestEngine can pass it to native calls.
		/// </summary>
		public IntPtr state;

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_new")]
		private static extern IntPtr state_new();

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_delete")]
		private static extern void state_delete(IntPtr state);

		[DllImport("AdaptestAndroidLib", EntryPoint = "adaptest_state_get_useditem_count")]
		private static extern int state_get_useditem_count(IntPtr state);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_get_useditem")]
		private static extern int state_get_useditem(IntPtr state, int index);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_get_currentitem")]
		private static extern int state_get_currentitem(IntPtr state);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_set_currentitem")]
		private static extern void state_set_currentitem(IntPtr state, int item);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_get_nextitem")]
		private static extern int state_get_nextitem(IntPtr state);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_set_nextitem")]
		private static extern void state_set_nextitem(IntPtr state, int item);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_get_response")]
		private static extern int state_get_response(IntPtr state);

		/// <summary>
		/// Returns an int, which the Response setter discards.
		/// </summary>
		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_state_set_response")]
		private static extern int state_set_response(IntPtr state, int resp);

		public AdaptestState()
		{
			state = state_new();
		}

		public void Dispose()
		{
			state_delete(state);
		}

		/// <summary>
		/// Returns a new array on each read: the used-item count is fetched once and then each
		/// entry by index, so a count of zero or less yields an empty array.
		/// </summary>
		public int[] UsedItems
		{
			get{
                var size = state_get_useditem_count(state);
                var list = new System.Collections.Generic.List<int>();

                for (int i = 0; i<size; ++i)
                {
                    list.Add(state_get_useditem(state, i));
                }
                return list.ToArray();
			}
		}

		/// <summary>
		/// Read and written on the native object directly; no value is held on the managed side.
		/// </summary>
		public int CurrentItem
		{
			get{
				return state_get_currentitem(state);
			}
			set{
				state_set_currentitem(state, value);
			}
		}

		public int NextItem
		{
			get{
				return state_get_nextitem(state);
			}
			set{
				state_set_nextitem(state, value);
			}
		}

		public int Response
		{
			get{
				return state_get_response(state);
			}
			set{
				state_set_response(state, value);
			}
		}
	}
}
