/*
 * Runs one Android countdown that raises OnFinishEvent with null sender and args when it ends; the
 * tick interval equals the duration, and ticks are ignored.
 */
using System;

using Android.OS;

namespace CaltaTro.eCOA.Droid.Classes
{
    public class CaltaTroCountdownTimer : CountDownTimer
    {
        public event EventHandler OnFinishEvent;

        public CaltaTroCountdownTimer(long executesInMs) : base(executesInMs, executesInMs)
        {
            
        }

        override public void OnFinish()
        {
            OnFinishEvent?.Invoke(null, null);
        }

        override public void OnTick(long millisUntilFinished)
        {
        }
    }
}
