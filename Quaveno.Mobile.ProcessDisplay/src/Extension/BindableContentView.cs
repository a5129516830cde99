/*
 * Mirrors an observable collection of ContentView objects into the children of an AbsoluteLayout.
 * Assigning Items runs the property-changed callback. That callback removes the previous
 * collection's views and adds the new collection's views. It then subscribes to the new
 * collection's CollectionChanged event, so later edits to that collection show up in the layout
 * without reassigning the property.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay.Extension
{
    class BindableContentView : AbsoluteLayout
    {
        /// <summary>
        /// The bindable property defaults to null and binds one way. In the callback, b is the
        /// view, o is the old value and n is the new value.
        /// </summary>
        public static readonly BindableProperty ItemsProperty =
       BindableProperty.Create("Items", typeof(ObservableCollection<ContentView>), typeof(BindableContentView), null, BindingMode.OneWay, null, (b, o, n) =>
           {
               // The old views are removed before the new ones are added, so switching from
               // collection A to collection B leaves only B's views from the property.
               if(o is ObservableCollection<ContentView> previous)
               {
                   foreach(var x in previous)
                   {
                       (b as BindableContentView).Children.Remove(x);
                   }
               }
               if(n is ObservableCollection<ContentView> items)
               {
                   foreach(var x in items)
                   {
                       (b as BindableContentView).Children.Add(x);
                   }
                   // The handler captures both items and the view, so it keeps updating this
                   // layout for as long as the collection raises events.
                   items.CollectionChanged += delegate (object coll, NotifyCollectionChangedEventArgs arg)
                   {
                       // Add, Remove, Replace and Reset are mirrored; Move leaves the
                       // children as they were.
                       switch (arg.Action)
                       {
                           case NotifyCollectionChangedAction.Add:
                               // NewItems holds only the added elements, so adding one view to a
                               // collection of five appends just that one child.
                               foreach(var x in arg.NewItems)
                               {
                                   (b as BindableContentView).Children.Add(x as ContentView);
                               }
                               break;
                           case NotifyCollectionChangedAction.Remove:
                               foreach(var x in arg.OldItems)
                               {
                                   (b as BindableContentView).Children.Remove(x as ContentView);
                               }
                               break;
                           case NotifyCollectionChangedAction.Replace:
                               foreach(var x in arg.OldItems)
                               {
                                   (b as BindableContentView).Children.Remove(x as ContentView);
                               }
                               foreach(var x in arg.NewItems)
                               {
                                   (b as BindableContentView).Children.Add(x as ContentView);
                               }
                               break;
                           // Reset carries no item lists. The layout is therefore cleared
                           // completely, which also drops any children that did not come from the
                           // collection, and then rebuilt from the collection's current contents.
                           case NotifyCollectionChangedAction.Reset:
                               (b as BindableContentView).Children.Clear();
                               foreach(var x in items)
                               {
                                   (b as BindableContentView).Children.Add(x);
                               }
                               break;
                       }
                   };
               }   

           }
       );

        /// <summary>
        /// Items already in a collection when it is assigned are added as children, and later
        /// additions appear as well.
        /// </summary>
        public ObservableCollection<ContentView> Items
        {
            get => (ObservableCollection<ContentView>)GetValue(ItemsProperty);
            set
            {
                // Assigning the same collection instance again returns early, so no
                // property-changed notification is raised.
                if (Equals(Items, value))
                    return;
                SetValue(ItemsProperty, value);
                // The call takes the caller's member name, so it notifies with "Items".
                this.OnPropertyChanged();
            }
        }
    }
}
