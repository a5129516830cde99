/*
 * Provides the base classes for the value converters. The plain base is an IValueConverter that is
 * also a BindableObject. The typed variant casts the bound value, keeps exceptions away from the
 * binding and falls back to DefaultValue. The asynchronous variant wraps the converter's task,
 * together with DefaultValue, in a TaskCompletionNotifier. Typed subclasses implement only the
 * typed Convert, while the object-level Convert handles null, casting and error reporting before
 * delegating.
 */
using Quaveno.Shared.Core;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public abstract class ConverterBase : BindableObject, IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) 
            => throw new NotSupportedException("Conversion not supported");
    }

    /// <summary>
    /// Single-parameter form for converters whose input and output types match.
    /// </summary>
    public abstract class ConverterBase<TInputOutput> : ConverterBase<TInputOutput, TInputOutput> { }

    public abstract class ConverterBase<TInput, TOutput> : ConverterBase
    {
        private TOutput defaultValue;

        public abstract TOutput Convert(TInput value, Type targetType, object parameter, CultureInfo culture);

        public virtual TOutput DefaultValue
        {
            get => defaultValue;
            set
            {
                if (Equals(defaultValue, value))
                    return;

                defaultValue = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigning default goes through the setter, which returns early because the field already
        /// holds default, so no change notification fires.
        /// </summary>
        protected ConverterBase() : base()
        {
            DefaultValue = default;
        }

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            // A null input skips the typed Convert, so value-type inputs such as Guid never see
            // null.
            if (value == null)
                return DefaultValue;

            try
            {
                // A value of the wrong type fails this cast. The resulting InvalidCastException,
                // like any exception thrown by the subclass, is reported with the type names and
                // turned into DefaultValue.
                return Convert((TInput)value, targetType, parameter, culture);
            }
            catch (Exception ex)
            {
                var name = typeof(TInput).Name;
                ex.Report($"Conversion failed: from '{value.GetType().Name}' to '{name}' expecting '{name}' to '{typeof(TOutput).Name}'");
                return DefaultValue;
            }
        }

        /// <summary>
        /// ConvertBack runs the typed ConvertBack below.
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) 
            => ConvertBack((TOutput)value, targetType, parameter, culture);

        /// <summary>
        /// Subclasses override this to support two-way bindings; by default it throws
        /// NotSupportedException.
        /// </summary>
        public virtual TInput ConvertBack(TOutput value, Type targetType, object parameter, CultureInfo culture) 
            => throw new NotSupportedException("Conversion not supported");

    }

    public abstract class AsyncConverterBase<T> : AsyncConverterBase<T, T> { }

    public abstract class AsyncConverterBase<TInput, TOutput> : BindableObject, IValueConverter
    {
        private TOutput defaultValue;
        /// <summary>
        /// A shared notifier built once in the constructor. It is returned for every input that is
        /// not a TInput and for every Convert call that throws before producing a task.
        /// </summary>
        private TaskCompletionNotifier<TOutput> defaultNotifier;

        public abstract Task<TOutput> Convert(TInput value, Type targetType, object parameter, CultureInfo culture);

        public virtual TOutput DefaultValue
        {
            get => defaultValue;
            set
            {
                if (Equals(defaultValue, value))
                    return;

                defaultValue = value;
                OnPropertyChanged();
            }
        }

        public virtual TaskCompletionNotifier<TOutput> DefaultNotifier
        {
            get => defaultNotifier;
            private set => defaultNotifier = value;
        }

        protected AsyncConverterBase() : base()
        {
            DefaultValue = default;
            // Created after DefaultValue is assigned so that the completed task carries that
            // default. Because DefaultValue is virtual, an overriding getter supplies the value
            // here.
            DefaultNotifier = new TaskCompletionNotifier<TOutput>(Task.FromResult(DefaultValue), default(TOutput));
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The type test also rejects null, so a null binding value gets the shared default
            // notifier.
            if (!(value is TInput))
                return DefaultNotifier;

            try
            {
                // Only exceptions thrown before the task is returned are caught here; failures
                // inside an async Convert stay inside the returned task.
                return new TaskCompletionNotifier<TOutput>(Convert((TInput)value, targetType, parameter, culture), DefaultValue);
            }
            catch (Exception ex)
            {
                ex.Report($"Conversion not expected: from '{typeof(TInput)}' to '{value.GetType()}'");
            }

            return DefaultNotifier;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var res = default(TInput);
            try
            {
                // Only an exact TaskCompletionNotifier<TOutput> is accepted. A null value or any
                // other type lands in the catch, is reported, and the method returns
                // default(TInput).
                if (value.GetType() != typeof(TaskCompletionNotifier<TOutput>))
                    throw new NotSupportedException($"Conversion not expected: from '{value.GetType()}' to '{typeof(TInput)}'");

                res = ConvertBack(((TaskCompletionNotifier<TOutput>)value).Result, targetType, parameter, culture);

            }
            catch (Exception ex)
            {
                ex.Report("Async Converter");
            }
            
            return res;
        }

        public virtual TInput ConvertBack(TOutput value, Type targetType, object parameter, CultureInfo culture) 
            => throw new NotSupportedException("Conversion not supported");

    }

}
