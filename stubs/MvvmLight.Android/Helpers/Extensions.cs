// Stands in for MVVM Light's GalaSoft.MvvmLight.Helpers.Extensions (Android platform part):
// SetBinding creates a Binding; SetCommand runs a command when the element raises the named .NET
// event and keeps the element's Enabled in step with the command's CanExecute. A command that can
// execute leaves Enabled as it is when set, so a binding of Enabled made before SetCommand holds.
using System;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;
using Android.Views;
using GalaSoft.MvvmLight.Command;

namespace GalaSoft.MvvmLight.Helpers
{
    public static class Extensions
    {
        public static Binding<TSource, TTarget> SetBinding<TSource, TTarget>(
            this object source,
            Expression<Func<TSource>> sourcePropertyExpression,
            Expression<Func<TTarget>> targetPropertyExpression,
            BindingMode mode = BindingMode.Default,
            TSource fallbackValue = default,
            TSource targetNullValue = default)
        {
            return new Binding<TSource, TTarget>(sourcePropertyExpression, targetPropertyExpression, mode, fallbackValue, targetNullValue);
        }

        /// <summary>
        /// The target object is the one the target expression reads from; the expression alone
        /// locates the target property.
        /// </summary>
        public static Binding<TSource, TTarget> SetBinding<TSource, TTarget>(
            this object source,
            Expression<Func<TSource>> sourcePropertyExpression,
            object target,
            Expression<Func<TTarget>> targetPropertyExpression,
            BindingMode mode = BindingMode.Default,
            TSource fallbackValue = default,
            TSource targetNullValue = default)
        {
            return new Binding<TSource, TTarget>(sourcePropertyExpression, targetPropertyExpression, mode, fallbackValue, targetNullValue);
        }

        public static void SetCommand(this object element, string eventName, ICommand command)
        {
            new CommandBinding(element, eventName, command, null);
        }

        public static void SetCommand<T>(this object element, string eventName, RelayCommand<T> command, T commandParameter)
        {
            new CommandBinding(element, eventName, command, commandParameter);
        }

        private sealed class CommandBinding
        {
            readonly object element;
            readonly ICommand command;
            readonly object parameter;

            public CommandBinding(object element, string eventName, ICommand command, object parameter)
            {
                this.element = element;
                this.command = command;
                this.parameter = parameter;

                var info = element.GetType().GetEvent(eventName) ?? throw new ArgumentException("No event " + eventName + " on " + element.GetType().Name + ".", nameof(eventName));
                info.AddEventHandler(element, Delegate.CreateDelegate(info.EventHandlerType, this, GetType().GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance)));

                command.CanExecuteChanged += (s, e) => UpdateEnabled();
                if (!command.CanExecute(parameter))
                {
                    UpdateEnabled();
                }
            }

            void OnEvent(object sender, EventArgs e)
            {
                if (command.CanExecute(parameter))
                {
                    command.Execute(parameter);
                }
            }

            void UpdateEnabled()
            {
                if (element is View view)
                {
                    view.Enabled = command.CanExecute(parameter);
                }
            }
        }
    }
}
