/*
 * An observable collection that mirrors whichever of four per-platform lists matches the running
 * platform. The constructor creates the lists, picks the one in effect and subscribes to its
 * changes; since the setters are private, the lists can only be filled through their getters. Adds
 * and removes on the list in effect are copied here, but moves, replaces and resets are not, and
 * changes made to this collection are not copied back.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Quaveno.Shared.Core.Enums;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core.MarkupExtensions
{
    public class OnPlatformList<T> : ObservableCollection<T>
    {
        private ObservableCollection<T> _default;
        private ObservableCollection<T> _inEffect;
        private ObservableCollection<T> _iOS;
        private ObservableCollection<T> _android;
        private ObservableCollection<T> _windows;
        /// <summary>
        /// InEffect must be chosen before Setup, which subscribes to it. WPF and UWP share Windows,
        /// and any other unlisted platform uses Default.
        /// </summary>
        public OnPlatformList()
        {
	        iOS = new ObservableCollection<T>();
	        Android = new ObservableCollection<T>();
	        Windows = new ObservableCollection<T>();
	        Default = new ObservableCollection<T>();
			switch (Device.RuntimePlatform)
            {
            case Device.iOS:
                InEffect = iOS;
                break;
            case Device.Android:
                InEffect = Android;
                break; 
            case Device.WPF:
            case Device.UWP:
                InEffect = Windows;
                break;
            default:
                InEffect = Default;
                break;
            }
	        Setup();
        }

        public ObservableCollection<T> Default
        {
            get => _default;
	        private set
            {
                // Assigning the same instance again returns without raising a property change.
                if (Equals(Default, value))
                {
                    return;
                }

                _default = value;
                OnPropertyChanged(OnPlatformListProperty.Default);
            }
        }
        public ObservableCollection<T> InEffect
        {
            get => _inEffect;
	        private set
            {
                if (Equals(InEffect, value))
                {
                    return;
                }

                _inEffect = value;
                OnPropertyChanged(OnPlatformListProperty.InEffect);
            }
        }
        public ObservableCollection<T> iOS
        {
            get => _iOS;
	        private set
            {
                if (Equals(iOS, value))
                {
                    return;
                }

                _iOS = value;
                OnPropertyChanged(OnPlatformListProperty.iOS);
            }
        }
        public ObservableCollection<T> Android
        {
            get => _android;
	        private set
            {
                if (Equals(Android, value))
                {
                    return;
                }

                _android = value;
                OnPropertyChanged(OnPlatformListProperty.Android);
            }
        }
        public ObservableCollection<T> Windows
        {
            get => _windows;
	        private set
            {
                if (Equals(Windows, value))
                {
                    return;
                }

                _windows = value;
                OnPropertyChanged(OnPlatformListProperty.Windows);
            }
        }

        /// <summary>
        /// Removing the handler first keeps it attached at most once, even if Setup runs again.
        /// </summary>
        private void Setup()
        {
            InEffect.CollectionChanged -= UpdateCollection;
            InEffect.CollectionChanged += UpdateCollection;
        }

        private void UpdateCollection(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // Added items are appended to the end of this collection, whatever their
                    // starting index in the source list.
                    foreach (T item in e.NewItems.Cast<T>())
                    {
                        Add(item);
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    // Remove drops the first equal item here, so with duplicates the item removed
                    // may sit at a different position than in the source.
                    foreach (T item in e.OldItems.Cast<T>())
                    {
                        Remove(item);
                    }
                    break;
            }
        }

        /// <summary>
        /// Detaches the handler from the list in effect when this object is finalized.
        /// </summary>
        ~OnPlatformList ()
        {
            InEffect.CollectionChanged -= UpdateCollection;
        }
    }
}
