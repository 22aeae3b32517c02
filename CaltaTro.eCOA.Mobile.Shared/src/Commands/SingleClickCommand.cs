using System;
using GalaSoft.MvvmLight.Command;

namespace CaltaTro.eCOA.Mobile.Shared.Commands
{
    /// <summary>
    /// A generic command that provides a single-tap prevention mechanism
    /// </summary>
    public class SingleClickCommand : RelayCommand
    {
        /// <summary>
        /// The timeoutTicks argument is multiplied by 10,000 ticks per millisecond, so the default
        /// 500 gives 5,000,000 ticks, which is half a second.
        /// </summary>
        public SingleClickCommand(Action execute, bool keepTargetAlive = false, long timeoutTicks = 500)
            : base(execute, keepTargetAlive)
        {
            this.timeoutTicks = timeoutTicks * 10000;
        }

        /// <summary>
        /// This overload keeps the field's initial 500 × 10,000 ticks, so its window is always half
        /// a second.
        /// </summary>
        public SingleClickCommand(Action execute, Func<bool> canExecute, bool keepTargetAlive = false)
            : base(execute, canExecute, keepTargetAlive)
        {
        }

        private DateTime _lastClick;
        private readonly long timeoutTicks = 500 * 10000;

        /// <summary>
        /// Execute the specified action
        /// </summary>
        /// <param name="parameter">sender</param>
        public override void Execute(object parameter)
        {
            var now = DateTime.Now;
            // _lastClick starts at DateTime.MinValue, so the first tap always gets through.
            var compareTicks = (now - _lastClick).Ticks;
            if (compareTicks < timeoutTicks)
            {
                // We just clicked a second ago, just return now...
                // Consider this a single click event
                return;
            }
            // Only accepted taps move the window. Taps ignored inside it do not extend it.
            _lastClick = now;

            // Be sure to forward the call to the base command now executed...
            base.Execute(parameter);
        }
    }


    /// <summary>
    /// A generic command that provides a single-tap prevention mechanism
    /// </summary>
    public class SingleClickCommand<T> : RelayCommand<T>
    {
        /// <summary>
        /// This follows the same timing rules as the non-generic command above, including the fixed
        /// half second for the canExecute overload.
        /// </summary>
        public SingleClickCommand(Action<T> execute, bool keepTargetAlive = false, long timeoutTicks = 500)
            : base(execute, keepTargetAlive)
        {
            this.timeoutTicks = timeoutTicks * 10000;
        }

        public SingleClickCommand(Action<T> execute, Func<T, bool> canExecute, bool keepTargetAlive = false)
            : base(execute, canExecute, keepTargetAlive)
        {
        }

        private DateTime _lastClick;
        private readonly long timeoutTicks = 500 * 10000;

        /// <summary>
        /// Execute the specified action
        /// </summary>
        /// <param name="parameter">sender</param>
        public override void Execute(object parameter)
        {
            // Prevent double-click
            var now = DateTime.Now;
            var compareTicks = (now - _lastClick).Ticks;
            if (compareTicks < timeoutTicks)
            {
                // We just clicked a second ago, just return now...
                // Consider this a single click event
                return;
            }
            _lastClick = now;

            // Be sure to forward the call to the base command now executed...
            base.Execute(parameter);
        }
    }
}
