// Stands in for MVVM Light's GalaSoft.MvvmLight.Threading.DispatcherHelper (Android platform
// part): Initialize remembers the calling (UI) thread's synchronization context, and
// CheckBeginInvokeOnUI runs an action at once on that thread, else posts it there.
using System;
using System.Threading;

namespace GalaSoft.MvvmLight.Threading
{
    public static class DispatcherHelper
    {
        private static SynchronizationContext uiContext;

        public static void Initialize()
        {
            uiContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// Without a UI context (not initialized, or none on the UI thread) the action runs inline.
        /// </summary>
        public static void CheckBeginInvokeOnUI(Action action)
        {
            if (uiContext == null || SynchronizationContext.Current == uiContext)
            {
                action();
            }
            else
            {
                uiContext.Post(_ => action(), null);
            }
        }
    }
}
