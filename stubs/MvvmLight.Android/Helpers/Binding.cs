// Stands in for MVVM Light's GalaSoft.MvvmLight.Helpers.Binding, Binding<TSource, TTarget> and
// BindingMode (Android platform part). A binding follows INotifyPropertyChanged along the source
// path and sets the target; TwoWay writes back when the target raises its change event
// (EditText.TextChanged, CompoundButton.CheckedChange, or the event given to ObserveTargetEvent).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Android.Widget;

namespace GalaSoft.MvvmLight.Helpers
{
    public enum BindingMode
    {
        Default = 0,
        OneTime = 1,
        OneWay = 2,
        TwoWay = 3
    }

    public abstract class Binding
    {
        public abstract void Detach();
    }

    public class Binding<TSource, TTarget> : Binding
    {
        readonly MemberPath source;
        readonly MemberPath target;
        readonly BindingMode mode;
        readonly TSource fallbackValue;
        readonly TSource targetNullValue;
        readonly List<(INotifyPropertyChanged owner, PropertyChangedEventHandler handler)> sourceHandlers = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
        (object owner, EventInfo info, Delegate handler) targetEvent;
        Func<TSource, TTarget> convert;
        Func<TTarget, TSource> convertBack;
        bool updating;

        public Binding(Expression<Func<TSource>> sourcePropertyExpression, Expression<Func<TTarget>> targetPropertyExpression, BindingMode mode, TSource fallbackValue, TSource targetNullValue)
        {
            source = new MemberPath(sourcePropertyExpression);
            target = new MemberPath(targetPropertyExpression);
            this.mode = mode;
            this.fallbackValue = fallbackValue;
            this.targetNullValue = targetNullValue;

            if (mode != BindingMode.OneTime)
            {
                ObserveSource();
            }

            UpdateTarget();

            if (mode == BindingMode.TwoWay)
            {
                var owner = target.Owner(out _);
                var defaultEvent = owner is EditText ? nameof(EditText.TextChanged) : owner is CompoundButton ? nameof(CompoundButton.CheckedChange) : null;
                if (defaultEvent != null)
                {
                    ObserveTargetEvent(defaultEvent);
                }
            }
        }

        public Binding<TSource, TTarget> ConvertSourceToTarget(Func<TSource, TTarget> convert)
        {
            this.convert = convert;
            UpdateTarget();
            return this;
        }

        public Binding<TSource, TTarget> ConvertTargetToSource(Func<TTarget, TSource> convertBack)
        {
            this.convertBack = convertBack;
            return this;
        }

        /// <summary>
        /// Writes the target back to the source whenever the target's owner raises the named event.
        /// </summary>
        public Binding<TSource, TTarget> ObserveTargetEvent(string eventName)
        {
            DetachTargetEvent();
            var owner = target.Owner(out _);
            var info = owner?.GetType().GetEvent(eventName) ?? throw new ArgumentException("No event " + eventName + " on the binding target.", nameof(eventName));
            var handler = Delegate.CreateDelegate(info.EventHandlerType, this, GetType().GetMethod(nameof(OnTargetChanged), BindingFlags.NonPublic | BindingFlags.Instance));
            info.AddEventHandler(owner, handler);
            targetEvent = (owner, info, handler);
            return this;
        }

        public override void Detach()
        {
            DetachSource();
            DetachTargetEvent();
        }

        void OnTargetChanged(object sender, EventArgs e)
        {
            if (updating)
            {
                return;
            }

            var value = Cast<TTarget>(target.GetValue(out _));
            updating = true;
            try
            {
                source.SetValue(convertBack != null ? convertBack(value) : Cast<TSource>(value));
            }
            finally
            {
                updating = false;
            }
        }

        void UpdateTarget()
        {
            if (updating)
            {
                return;
            }

            var value = source.GetValue(out var complete);
            var sourceValue = !complete ? fallbackValue : value == null ? targetNullValue : Cast<TSource>(value);
            updating = true;
            try
            {
                target.SetValue(convert != null ? convert(sourceValue) : Cast<TTarget>(sourceValue));
            }
            finally
            {
                updating = false;
            }
        }

        /// <summary>
        /// Listens to every owner along the source path; a change of any step re-listens and
        /// updates the target.
        /// </summary>
        void ObserveSource()
        {
            DetachSource();
            for (var step = 0; step < source.Length; step++)
            {
                if (source.Owner(step, out _) is INotifyPropertyChanged owner)
                {
                    var name = source.Name(step);
                    PropertyChangedEventHandler handler = (s, e) =>
                    {
                        if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                        {
                            ObserveSource();
                            UpdateTarget();
                        }
                    };
                    owner.PropertyChanged += handler;
                    sourceHandlers.Add((owner, handler));
                }
            }
        }

        void DetachSource()
        {
            sourceHandlers.ForEach(h => h.owner.PropertyChanged -= h.handler);
            sourceHandlers.Clear();
        }

        void DetachTargetEvent()
        {
            targetEvent.info?.RemoveEventHandler(targetEvent.owner, targetEvent.handler);
            targetEvent = default;
        }

        static T Cast<T>(object value)
        {
            if (value is T same)
            {
                return same;
            }

            if (value == null)
            {
                return default;
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(object)value.ToString();
            }

            try
            {
                return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
            }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException)
            {
                return default;
            }
        }
    }

    /// <summary>
    /// A property path such as () => Vm.Patient.Name: the root object and the members read from it.
    /// </summary>
    internal sealed class MemberPath
    {
        readonly Func<object> root;
        readonly List<MemberInfo> members = new List<MemberInfo>();

        public MemberPath(LambdaExpression expression)
        {
            var node = expression.Body;
            while (node is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
            {
                node = unary.Operand;
            }

            while (node is MemberExpression member)
            {
                members.Insert(0, member.Member);
                node = member.Expression;
            }

            if (node is ConstantExpression constant)
            {
                root = () => constant.Value;
            }
            else if (node != null)
            {
                root = Expression.Lambda<Func<object>>(Expression.Convert(node, typeof(object))).Compile();
            }
        }

        public int Length => members.Count;

        public string Name(int step) => members[step].Name;

        /// <summary>
        /// The object that holds the given step; complete is false where a step before it is null.
        /// </summary>
        public object Owner(int step, out bool complete)
        {
            var value = root?.Invoke();
            complete = true;
            for (var i = 0; i < step; i++)
            {
                if (value == null && !IsStatic(members[i]))
                {
                    complete = false;
                    return null;
                }

                value = members[i] is PropertyInfo property ? property.GetValue(value) : ((FieldInfo)members[i]).GetValue(value);
            }

            return value;
        }

        public object Owner(out bool complete) => Owner(members.Count - 1, out complete);

        public object GetValue(out bool complete)
        {
            var value = Owner(members.Count, out complete);
            return complete ? value : null;
        }

        public void SetValue(object value)
        {
            var owner = Owner(out var complete);
            if (!complete || (owner == null && !IsStatic(members[members.Count - 1])))
            {
                return;
            }

            if (members[members.Count - 1] is PropertyInfo property)
            {
                property.SetValue(owner, value);
            }
            else
            {
                ((FieldInfo)members[members.Count - 1]).SetValue(owner, value);
            }
        }

        static bool IsStatic(MemberInfo member) => member is PropertyInfo property ? property.GetMethod.IsStatic : ((FieldInfo)member).IsStatic;
    }
}
