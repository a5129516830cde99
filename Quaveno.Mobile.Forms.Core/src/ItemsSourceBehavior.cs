/*
 * Fills a layout's Children with one view per element of a bound sequence. Attaching stores the
 * layout and builds the children. Each later change of ItemsSource rebuilds them through the
 * static change callback. Detaching clears the stored layout, so later changes do nothing.
 * Changing ItemTemplate alone does not rebuild.
 */
using System;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public class ItemsSourceBehavior : BindableBehavior<Layout<View>>
	{
		public static readonly BindableProperty ItemsSourceProperty =
		BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ItemsSourceBehavior), null, BindingMode.OneWay, propertyChanged: ItemsSourceChanged);

		public static readonly BindableProperty ItemTemplateProperty =
		BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsSourceBehavior), null);

		private Layout<View> _viewLayout;

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)GetValue(ItemsSourceProperty); }
			set
			{
				if (Equals(ItemsSource, value))
					return;

				SetValue(ItemsSourceProperty, value);
				OnPropertyChanged(nameof(ItemsSource));
			}
		}
		public DataTemplate ItemTemplate
		{
			get { return (DataTemplate)GetValue(ItemTemplateProperty); }
			set
			{
				if (Equals(ItemTemplate, value))
					return;

				SetValue(ItemTemplateProperty, value);
				OnPropertyChanged(nameof(ItemTemplate));
			}
		}

		static void ItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (!(bindable is ItemsSourceBehavior behavior))
				return;

			behavior.SetItems();
		}

		private void SetItems()
		{
			if (_viewLayout == null)
				return;

			// Walks backwards so that removing a child does not shift the indices still to visit.
			// Children whose BindingContext matches the behavior's are kept; views built from
			// non-View items carry that item as context, so they are removed.
			for (int i = _viewLayout.Children.Count() - 1; i >= 0; i--)
			{
				View item = _viewLayout.Children[i];
				if (item.BindingContext != BindingContext)
					_viewLayout.Children.Remove(item);
			}

			if (ItemsSource == null) return;

			// Defers layout work while children are added, and the finally makes BatchCommit run
			// even when building a view throws.
			_viewLayout.BatchBegin();
			try
			{
				foreach (object item in ItemsSource)
					_viewLayout.Children.Add(GetItemView(item));
			}
			finally
			{
				_viewLayout.BatchCommit();
			}
		}
		private View GetItemView(Object item)
		{
			try
			{
				// An item that is already a View is used as is. Otherwise the template builds one,
				// and with no template an empty ContentView tagged by AutomationId stands in.
				var view = (item as View) ?? ItemTemplate?.CreateContent<View>(item, this) ?? new ContentView()
				{
					AutomationId = "No Data"
				}; ;
				if (!(item is View))
					view.BindingContext = item;
				return view;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		protected override void OnAttachedTo(Layout<View> bindable)
		{
			base.OnAttachedTo(bindable);
			_viewLayout = bindable;
			SetItems();
		}

		protected override void OnDetachingFrom(Layout<View> view)
		{
			base.OnDetachingFrom(view);
			_viewLayout = null;
		}
	}
}
