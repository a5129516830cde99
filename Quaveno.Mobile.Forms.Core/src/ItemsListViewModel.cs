/*
 * Keeps a list of items and a filtered view of it in step for a bound screen. Loading goes from
 * RefreshAsync through GetItemsAsync into the Items setter. That setter adopts the collection,
 * hooks its change events and signals CollectionUpdateThrottle. Additions, resets and replacements
 * signal the throttle too, while removals are applied straight to FilteredItems. After 250 ms with
 * no new signal, UpdateFilterCommand rebuilds FilteredItems by matching SearchText against the
 * strings GetFilter yields per item. Subclasses supply data and match text through the virtual
 * hooks; the commands are built once in the constructor and renamed in OnInit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Forms.Core
{
	public abstract class ItemsListViewModel<T> : ViewModel
	{
		string name;

		public ItemsListViewModel()
		{
			// Name is set before SetupCommands because every command is created with it.
			Name = typeof( T ).Name;
			SetupCommands();

			// The subject and UpdateFilterCommand must exist before Items is assigned below, since
			// the Items setter pushes a signal into this subject.
			CollectionUpdateThrottle = new Subject<Unit>();
			// Throttle passes a signal on only after 250 ms of quiet; for example, three additions
			// 100 ms apart cause one filter rebuild, 250 ms after the last one.
			CollectionUpdateThrottle
				.Throttle( TimeSpan.FromMilliseconds( 250 ) )
				.Subscribe(a => UpdateFilterCommand.Execute( a ) );

			Items = new UIObservableCollection<T>();
			FilteredItems = new UIObservableCollection<T>();
		}

		protected override async Task OnInit()
		{
			await base.OnInit();
			// A blank name is left unchanged; otherwise the trimmed name is copied onto the three
			// user-facing commands.
			if( string.IsNullOrWhiteSpace( Name ) ) return;
			Name = Name.Trim();
			RefreshCommand.Name = FilterCommand.Name = SearchCommand.Name = Name;
		}

		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();

			// Refresh runs only when no items are present yet, so a list assigned before first
			// activation is kept.
			if( Items.IsNullOrEmpty() )
				await RefreshCommand.TryExecuteAsync();
		}

		void SetupCommands()
		{
			var refreshCommand = AsyncCommand.Create( Name, RefreshAsync ).WithMetadata( new { Name = "Refresh" } );
			UpdateFilterCommand = AsyncCommand.CreateFromAction( Name, UpdateFilter ).WithMetadata( new { Name = "UpdateFilter" } );
			FilterCommand = AsyncCommand.CreateFromAction( Name, OnUpdateSearchResult ).WithMetadata( new { Name = "Filter" } );
			// SearchCommand is cloned from the refresh command built on RefreshAsync, and
			// RefreshAsync passes SearchText to GetItemsAsync.
			SearchCommand = refreshCommand.Clone().WithMetadata( new { Name = "Search" } );
			RefreshCommand = refreshCommand.IsBusyAs( FilterCommand ).IsBusyAs( SearchCommand );
			
			// CanLoadMore is handed to the command together with LoadMoreAsync; the base
			// GetMoreItemsAsync returns an empty list, so paging adds nothing unless a subclass
			// overrides it.
			LoadMoreCommand = AsyncCommand.Create( Name, LoadMoreAsync, CanLoadMore ).WithMetadata(new { Name = "Load More" });
		}

		public string Name
		{
			get { return name; }
			set
			{
				if( string.Equals( name, value, System.StringComparison.Ordinal ) )
					return;
				name = value;
				OnPropertyChanged();
			}
		}
 
		public virtual string SearchText { get; set; }

		public T SelectedItem
		{
			get { return selectedItem; }
			set
			{
				if( Equals( selectedItem, value ) ) return;
				selectedItem = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx AddCommand
		{
			get { return addCommand; }
			set
			{
				if( Equals( addCommand, value ) ) return;
				addCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx RefreshCommand
		{
			get { return refreshCommand; }
			set
			{
				if( Equals( refreshCommand, value ) ) return;
				refreshCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx SelectCommand
		{
			get { return selectCommand; }
			set
			{
				if( Equals( selectCommand, value ) ) return;
				selectCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx SearchCommand
		{
			get { return searchCommand; }
			protected set
			{
				if( Equals( searchCommand, value ) ) return;
				searchCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx LoadMoreCommand
		{
			get { return loadMoreCommand; }
			protected set
			{
				if( Equals( loadMoreCommand, value ) ) return;
				loadMoreCommand = value;
				OnPropertyChanged();
			}
		}

		AsyncCommand updateFilterCommand;

		AsyncCommand UpdateFilterCommand
		{
			get { return updateFilterCommand; }
			set
			{
				if( Equals( updateFilterCommand, value ) ) return;
				updateFilterCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx FilterCommand
		{
			get { return filterCommand; }
			protected set
			{
				if( Equals( filterCommand, value ) ) return;
				filterCommand = value;
				OnPropertyChanged();
			}
		}

		public Subject<Unit> CollectionUpdateThrottle { get; }
		public IList<T> Items
		{
			get { return items; }
			set
			{
				if( Equals( Items, value ) )
					return;

				// A null value leaves the current collection and its subscription in place; a
				// different list is converted, queued for refiltering and subscribed to.
				if( value != null && !ReferenceEquals( items, value ) )
				{
					// Unhooking the old collection stops its later edits from reaching
					// FilteredItems.
					if( items != null )
						items.CollectionChanged -= OnItemsCollectionChanged;

					items = value.AsObservableCollection();
					OnUpdateSearchResult();

					// Removing before adding keeps exactly one handler attached, even if the same
					// collection is hooked again.
					items.CollectionChanged -= OnItemsCollectionChanged;
					items.CollectionChanged += OnItemsCollectionChanged;
				}
				OnPropertyChanged();
			}
		}
		void OnItemsCollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			switch( e.Action )
			{
				// Removals are mirrored into FilteredItems without a refilter; Remove ignores
				// items that are not in the filtered view.
				case NotifyCollectionChangedAction.Remove:
					if( e.OldItems == null )
						break;
					foreach( var oldItem in e.OldItems.OfType<T>() )
						FilteredItems.Remove( oldItem );
					break;
				// Add falls through to the refilter path shared with Reset and Replace; Move
				// changes no membership and is ignored.
				case NotifyCollectionChangedAction.Add:
					
				case NotifyCollectionChangedAction.Reset:
				case NotifyCollectionChangedAction.Replace:
					OnUpdateSearchResult();
					break;
				case NotifyCollectionChangedAction.Move:
					break;
				default:
					break;
			}
		}

		void OnUpdateSearchResult()
		{
			CollectionUpdateThrottle.OnNext( Unit.Default );
		}

		public ObservableCollection<T> FilteredItems
		{
			get { return filteredItems; }
			protected set
			{
				if( Equals( FilteredItems, value ) )
					return;
				filteredItems = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The default GetItemsAsync returns Items itself, so RefreshAsync assigns the same list
		/// back and the setter returns early. A subclass must override one of the GetItemsAsync
		/// overloads for refresh to load anything.
		/// </summary>
		protected virtual Task<IList<T>> GetItemsAsync() => Task.FromResult( Items );
		protected virtual Task<IList<T>> GetItemsAsync( string searchText ) => GetItemsAsync();
		protected virtual async Task RefreshAsync() => Items = await GetItemsAsync( SearchText );

		static readonly IList<T> EmptyList = new List<T>( 0 );
		protected virtual Task<IList<T>> GetMoreItemsAsync() => Task.FromResult( EmptyList );
		protected virtual bool CanLoadMore() => false;
		protected virtual async Task LoadMoreAsync()
		{
			var moreItems = await GetMoreItemsAsync();
			// A null batch is skipped rather than added.
			if( moreItems == null ) return;
			Items.AddRange( moreItems, false );
		}

		void UpdateFilter()
		{
			// Each rebuild replaces FilteredItems with a new collection, raising one property
			// change instead of per-item events.
			FilteredItems = Filter( SearchText ).ToObservableCollection();
		}

		public virtual IEnumerable<T> Filter( string filter )
		{
			try
			{
				// When no term is set the whole list is returned unfiltered.
				var result = lastSearchTerm == filter && filter == null
					? Items
					: Items.SearchBy( i => GetFilter( i ), filter );
				// The term is remembered for the comparison on the next call.
				lastSearchTerm = filter;
				return result;
			}
			catch( Exception e )
			{
				// On any failure the error is reported and the full list is returned, so the view
				// falls back to showing everything.
				e.Report();
				return Items;
			}
		}

		public virtual IEnumerable<T> Search(string searchText) => Filter( searchText );

		/// <summary>
		/// The checks run from most to least specific, so an IItemInfo item yields its name,
		/// description and edited timestamp rather than only the IItem name. An item matching none
		/// of the types falls back to ToString, and a null item yields one null string.
		/// </summary>
		protected virtual IEnumerable<string> GetFilter( T item )
		{
			if( item is string s ) return new[] { s };
			if( item is IAttachment a ) return new[] { a.Filename, a.FileExtension };
			if( item is IUser u ) return new[] { u.Name, u.Email, u.MillName };
			if( item is IUserDescription ud ) return new[] { ud.Name, ud.Email };
			if( item is IItemInfo ii ) return new[] { ((IItem)ii).Name, ii.Description, ii.EditedTimestamp.ToString() };
			if( item is IDescribedItem di ) return new[] { ((IItem)di).Name, di.Description };
			if( item is IItem i ) return new[] { i.Name };
			return new[] { item?.ToString() };
		}

		volatile ObservableCollection<T> items;

		private ObservableCollection<T> filteredItems;
		private T selectedItem;
		private ICommandEx addCommand;
		private ICommandEx refreshCommand;
		private ICommandEx selectCommand;
		private ICommandEx searchCommand;
		private ICommandEx loadMoreCommand;
		ICommandEx filterCommand;
		string lastSearchTerm;
	}

	/// <summary>
	/// Non-generic form over object items; GetFilter matches them as strings or by ToString unless
	/// they implement one of the checked interfaces.
	/// </summary>
	public class ItemsListViewModel : ItemsListViewModel<object>
	{
	}
}
