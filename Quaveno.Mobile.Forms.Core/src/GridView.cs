/*
 * Lays out views as tiles in a grid whose column count depends on device orientation. Setting
 * ItemsSource or ItemTemplate leads to SetItems, which builds one tile per item through the
 * template and records it in Tiles. UpdateTiles later re-places those same tiles when an
 * orientation change alters the column count. Tapping a tile toggles its item's selection if the
 * item supports it, flashes the tile's background and runs SelectCommand with the item. SetItems
 * and UpdateTiles take the same lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Platform = Ralronix.Domain.Common.Platform;

namespace Quaveno.Mobile.Forms.Core
{
    public class GridView : Xamarin.Forms.Grid
    {
        public static readonly BindableProperty SelectCommandProperty =
            BindableProperty.Create(nameof(SelectCommand), typeof(ICommandEx), typeof(GridView));
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(GridView), null, BindingMode.Default, propertyChanged: ProcessItems);
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(GridView), null, BindingMode.Default, propertyChanged: ProcessItems);

        private readonly object _viewCreationLock = new object();

        public GridView()
        {
            TileHeight = GridLength.Auto;
            Tiles = new List<View>();

            // The orientation handler holds only a weak reference, so the subscription does not
            // keep a discarded grid alive. Once the grid is collected, the handler does nothing.
            var self = new WeakReference<GridView>(this);
            Orientation.Changed += (a, c) =>
            {
                if (self.TryGetTarget(out var view))
                {
                    view.Relayout();
                }
            };
        }

        public int? PortraitColumns { get; set; }
        public int? LandscapeColumns { get; set; }

        /// <summary>
        /// The count for the current orientation, else the other one, and with neither set there
        /// are 2 columns.
        /// </summary>
        public int CurrentMaxColumns => (Orientation.IsLandscape ? LandscapeColumns ?? PortraitColumns : PortraitColumns ?? LandscapeColumns) ?? 2;

        /// <summary>
        /// Holds the column count used by the last layout. Relayout compares it with
        /// CurrentMaxColumns to skip needless work.
        /// </summary>
        private int PreviousMaxColumns { get; set; }

        public GridLength TileHeight { get; set; }

        public Color? TapFeedbackColor { get; private set; }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate) GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public IList ItemsSource
        {
            get => (IList) GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public ICommandEx SelectCommand
        {
            get => (ICommandEx) GetValue(SelectCommandProperty);
            set => SetValue(SelectCommandProperty, value);
        }

        /// <summary>
        /// With PortraitColumns 3 and LandscapeColumns unset, both orientations give 3 columns, so
        /// rotating the device leaves the tiles where they are.
        /// </summary>
        private void Relayout()
        {
            if (PreviousMaxColumns == CurrentMaxColumns)
            {
                return;
            }

            UpdateTiles();
        }

        /// <summary>
        /// ItemsSource and ItemTemplate both use this callback, so changing either one rebuilds all
        /// tiles.
        /// </summary>
        private static void ProcessItems(BindableObject bindable, object a, object __)
        {
            ((GridView) bindable).SetItems();
        }

        public void UpdateTiles()
        {
            lock (_viewCreationLock)
            {
                // Children are removed but Tiles is kept, so the existing tile views are re-added
                // below rather than rebuilt from the template.
                ClearDefinitions();

                if (Tiles.IsNullOrEmpty())
                    return;

                var maxColumns = PreviousMaxColumns = CurrentMaxColumns;
                double rows;
                int i;


                // Definitions
                for (var k = 0; k < maxColumns; k++)
                {
                    ColumnDefinitions.Add(new ColumnDefinition ());
                }
                // Tiles fill row by row. For example, 5 tiles in 2 columns need Ceiling(2.5) = 3
                // rows, and tile 4 lands at column 0, row 2.
                rows = Math.Ceiling((float) Tiles.Count / maxColumns);
                for (i = 0; i < rows; i++)
                {
                    RowDefinitions.Add
                    (
                        new RowDefinition { Height = TileHeight }
                    );
                }

                for (i = 0; i < Tiles.Count; i++)
                {
                    var columnSpot = i % maxColumns;
                    var rowSpot = (int) Math.Floor((float) i / maxColumns);
                    var tile = Tiles[i];

                    Children.Add(tile, columnSpot, rowSpot);
                }

                this.InvalidateLayout();
            }
        }

        /// <summary>
        /// Adds row definitions but no column definitions. Each tile goes through AddChild, which
        /// records it in Tiles so that UpdateTiles can place it again later.
        /// </summary>
        public void BuildTiles(IList tiles)
        {
            // Empties both Tiles and the grid first, so every call replaces the previous tiles
            // entirely.
            Clear();

            if (tiles.IsNullOrEmpty())
                return;
            
            int i;
            var maxColumns = PreviousMaxColumns = CurrentMaxColumns;
            double rows;
            View tile;
            int columnSpot, rowSpot;

            rows = Math.Ceiling((float) tiles.Count / maxColumns);
            for (i = 0; i < rows; i++)
            {
                RowDefinitions.Add
                (
                    new RowDefinition {Height = TileHeight}
                );
            }

            for (i = 0; i < tiles.Count; i++)
            {
                columnSpot = i % maxColumns;
                rowSpot = (int) Math.Floor((float) i / maxColumns);
                tile = BuildTile(tiles[i]);

                AddChild(tile, columnSpot, rowSpot);
            }
        }

        /// <summary>
        /// An item that is already a View becomes the tile unchanged. Any other item goes through
        /// ItemTemplate. If that yields nothing, an empty ContentView marked "No Data" is used
        /// instead.
        /// </summary>
        private View BuildTile(object bindingContext)
        {
            var tile = (bindingContext as View ?? ItemTemplate?.CreateContent<View>(bindingContext, this)) ??
                       new ContentView
                       {
                           AutomationId = "No Data"
                       };

            // A View keeps its own binding context. Only data items become the context of the tile
            // built for them.
            if (!(bindingContext is View))
            {
                tile.BindingContext = bindingContext;
            }

            var selectableItem = bindingContext as ISelectable;
            var tap = tile.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            var cmd = AsyncCommand.Create(async () =>
            {
                if (selectableItem != null)
                {
                    selectableItem.Selected = !selectableItem.Selected;
                }

                // The background is captured before the flash so it can be restored afterwards.
                // The flash uses TapFeedbackColor if set, otherwise Accent for a default
                // background, otherwise the same color 0.2 lighter.
                var color = tile.BackgroundColor;
                Ralronix.Domain.Common.Platform.RunOnUiThread(() =>
                    tile.BackgroundColor = TapFeedbackColor ?? (color == Color.Default
                                               ? Color.Accent
                                               : color.AddLuminosity(0.2)));
                await SelectCommand.TryExecuteAsync(bindingContext);
                // The original color returns only after SelectCommand has finished.
                Ralronix.Domain.Common.Platform.RunOnUiThread(() => tile.BackgroundColor = color);
            });

            // If the template already defines a tap recognizer, its Tapped event is hooked. That
            // keeps its existing command and avoids adding a second recognizer.
            if (tap == null)
            {
                tile.GestureRecognizers.Add(new TapGestureRecognizer {Command = cmd});
            }
            else
            {
                tap.Tapped += (_, __) => cmd.TryExecute(bindingContext);
            }

            return tile;
        }

        private void SetItems()
        {
            lock (_viewCreationLock)
            {
                if (ItemsSource == null)
                {
                    Clear();
                    return;
                }

                // Without a template, no tiles are built and the current tiles stay in place.
                if (ItemTemplate == null)
                {
                    return;
                }

                BuildTiles(ItemsSource);
            }
        }

        /// <summary>
        /// Tile views in placement order. BuildTiles fills it, and UpdateTiles reuses it when the
        /// column count changes.
        /// </summary>
        private List<View> Tiles { get; set; }

        private void AddChild(View tile, int column, int row)
        {
            Tiles.Add(tile);
            Children.Add(tile, column, row);
        }

        private void ClearDefinitions()
        {
            Children.Clear();
            ColumnDefinitions.Clear();
            RowDefinitions.Clear();
        }

        public void Clear()
        {
            Tiles.Clear();
            ClearDefinitions();
        }
    }
}
