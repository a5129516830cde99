/*
 * Range-capable observable collection whose collection and property change notifications are both
 * passed to Platform.RunOnUiThread rather than raised directly by the code that changed the
 * collection.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Collections.Generic;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Core
{
    public class UIObservableCollection<T> : ObservableRangeCollection<T>
    {
        public UIObservableCollection()
        {
        }

        public UIObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The event args are captured, so the handler gets the same args whenever the delegate
            // runs.
            Platform.RunOnUiThread(() => base.OnCollectionChanged(e));
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            Platform.RunOnUiThread(() => base.OnPropertyChanged(e));
        }
    }
}
