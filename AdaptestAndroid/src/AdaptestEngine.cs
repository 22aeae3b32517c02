/*
 * Wraps a native engine from AdaptestAndroidLib behind a single handle. Either constructor builds
 * it from the raw handle of an AdaptestProperties, optionally with an AdaptestItemList.
 * GetInitialState, Process and Update pass that handle to the matching native functions, together
 * with the raw handles of caller-owned state and response wrappers. The class holds no other
 * state, and the native engine is released only by Dispose, since there is no finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace AdaptestAndroid
{
	public class AdaptestEngine : IDisposable
	{
		/// <summary>
		/// Set once by a constructor and passed as the first argument to every native engine call.
		/// </summary>
		private IntPtr eng;

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_engine_new")]
		private static extern IntPtr engine_new(IntPtr prop);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_engine_new_items")]
		private static extern IntPtr engine_new_items(IntPtr prop, IntPtr items);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_engine_delete")]
		private static extern void engine_delete (IntPtr eng);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_engine_process")]
		private static extern void engine_process (IntPtr eng, IntPtr state, IntPtr resp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_engine_update")]
		private static extern void engine_update (IntPtr eng, IntPtr state, IntPtr resp, int userresp);

		[DllImport("AdaptestAndroidLib", EntryPoint="adaptest_engine_get_init")]
		private static extern void engine_get_init (IntPtr eng, IntPtr resp);

		public AdaptestEngine(AdaptestProperties properties)
		{
			eng = engine_new(properties.prop);
		}

		public AdaptestEngine(AdaptestProperties properties, AdaptestItemList items)
		{
			eng = engine_new_items(properties.prop, items.list);
		}

		public void Dispose()
		{
			engine_delete(eng);
		}

		public void GetInitialState(AdaptestResponse resp)
		{
			engine_get_init(eng, resp.resp);
		}

		public void Process(AdaptestState state, AdaptestResponse resp)
		{
			engine_process(eng, state.state, resp.resp);
		}

		public void Update(AdaptestState state, AdaptestResponse resp, int userresp)
		{
			engine_update(eng, state.state, resp.resp, userresp);
		}
	}
}
