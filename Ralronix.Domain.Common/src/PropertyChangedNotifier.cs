using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Ralronix.Domain.Common.Utils;

namespace Ralronix.Domain.Common
{
    /// <summary>
    /// Base for objects that raise PropertyChanged.
    /// </summary>
    public abstract class PropertyChangedNotifier : INotifyPropertyChanged
    {
        private int suspensions;
        private List<string> suspendedNames;

        public event PropertyChangedEventHandler PropertyChanged;

        protected bool HasPropertyChangeSubscription => PropertyChanged != null;

        /// <summary>
        /// Goes through InnerNotifyAllPropertiesChanged, so what a subclass does after notifying (a view model
        /// re-evaluates its commands) follows each single change too.
        /// </summary>
        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) => InnerNotifyAllPropertiesChanged(propertyName);

        /// <summary>
        /// While notifications are suspended nothing is raised; names are kept only when the
        /// suspension asked to notify them at its end.
        /// </summary>
        public virtual void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            if (suspensions > 0)
            {
                suspendedNames?.Add(eventArgs.PropertyName);
                return;
            }

            PropertyChanged?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged (then the callbacks) only when it differs
        /// from the stored one. Returns whether it changed.
        /// </summary>
        protected virtual bool SetProperty<T>(ref T oldValue, T newValue, [CallerMemberName] string propertyName = null,
            Action notifyChange = null, Action others = null)
        {
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
                return false;

            oldValue = newValue;
            OnPropertyChanged(propertyName);
            notifyChange?.Invoke();
            others?.Invoke();
            return true;
        }

        protected bool SetProperty<T>(ref T oldValue, T newValue, Expression<Func<T>> property)
            => SetProperty(ref oldValue, newValue, ((MemberExpression)property.Body).Member.Name);

        public void NotifyAllPropertiesChanged(params string[] properties) => InnerNotifyAllPropertiesChanged(properties);

        protected virtual void InnerNotifyAllPropertiesChanged(params string[] properties)
        {
            foreach (var property in properties ?? new string[0])
                OnPropertyChanged(new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// Holds PropertyChanged back until the returned scope is disposed (scopes nest); with
        /// notifyOnResume, the names raised meanwhile are notified once the last scope ends.
        /// </summary>
        public IDisposable SuspendChangeNotifications(bool notifyOnResume = true)
        {
            if (suspensions++ == 0)
                suspendedNames = notifyOnResume ? new List<string>() : null;

            return new DisposeInvoker(() =>
            {
                if (--suspensions > 0)
                    return;

                var names = suspendedNames;
                suspendedNames = null;
                if (names != null)
                    NotifyAllPropertiesChanged(names.Distinct().ToArray());
            });
        }
    }
}
