/*
 * Builds the equipment page header in code: a flow of tappable tiles, a QR code with the equipment
 * identifier, and a keyword and attachment strip, stacked in the three rows of one grid. Every
 * element gets its data through bindings on the page's binding context, so the tree is built once
 * and follows view-model changes. Each tile's command path also drives its visibility through that
 * command's IsEnabled member. Styles, converters and templates are found by key, first in the page
 * resources and then in the application's, and a missing key gives null instead of an error.
 */
using ZXing.Net.Mobile.Forms;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MarkupExtensions;
using GalraTec;
using Quaveno.Mobile.Logbook.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Image = Xamarin.Forms.Image;
using Quaveno.Mobile.Logbook;
using Quaveno.Mobile.Logbook.ViewModels;
using Quaveno.Mobile.Logbook.Views.Templates;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class EquipmentInfoView : ContentPage
    {
        /// <summary>
        /// Puts the tile flow in row 0 (it sets no row, so it takes the default), the identifier
        /// grid in row 1 and the attachments grid in row 2; each builder assigns its own Grid.Row
        /// before it is added here.
        /// </summary>
        private object LoadEquipmentInfoTemplate()
        {
            // The bottom padding leaves 200 units of empty space below the last row.
            var root = new Grid
            {
                Padding = new Thickness(0, 0, 0, 200),
                VerticalOptions = LayoutOptions.StartAndExpand
            };
            // Each child gets an Auto row sized to its content, so a child hidden by its
            // visibility binding takes up no height.
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // The AR tile comes first, then seven count tiles in the order they are added. Each
            // tile is hidden whenever its command's IsEnabled is false.
            var properties = new WrapLayout { HorizontalOptions = LayoutOptions.CenterAndExpand };
            properties.Children.Add(CreateAugmentedRealityContainer());
            // Pairs a command path with a count path on Equipment; for example "MotorsCommand"
            // gives a tile shown on MotorsCommand.IsEnabled that runs MotorsCommand on tap and
            // shows Equipment.MotorsCount.
            properties.Children.Add(CreatePropertyContainer("VariablesCommand", ImageSources.Tag, "Equipment.TagsCount"));
            properties.Children.Add(CreatePropertyContainer("ControlValvesCommand", ImageSources.ControlValve, "Equipment.ControlValvesCount"));
            properties.Children.Add(CreatePropertyContainer("OnOffValvesCommand", ImageSources.OnOffValve, "Equipment.OnOffValvesCount"));
            properties.Children.Add(CreatePropertyContainer("MotorsCommand", ImageSources.Motor, "Equipment.MotorsCount"));
            properties.Children.Add(CreatePropertyContainer("AttachmentsCommand", ImageSources.Attachment, "Equipment.AttachmentsCount"));
            properties.Children.Add(CreatePropertyContainer("RelatedPostsCommand", ImageSources.Logbook, "Equipment.LogbookPostsCount"));
            properties.Children.Add(CreatePropertyContainer("ProcessDisplaysCommand", ImageSources.ProcessDisplay, "Equipment.ProcessDisplaysCount"));
            root.Children.Add(properties);

            root.Children.Add(CreateIdentifierGrid());
            root.Children.Add(CreateAttachmentsGrid());
            return root;
        }

        /// <summary>
        /// Unlike the count tiles, this tile shows a fixed caption from Strings and lays a busy
        /// spinner over its icon.
        /// </summary>
        private Frame CreateAugmentedRealityContainer()
        {
            var frame = new Frame { Style = FindResource<Style>("PropertyContainerFrameStyle") };
            frame.SetBinding(VisualElement.IsVisibleProperty, "AugmentedRealityCommand.IsEnabled");

            // The AutomationId gives UI automation a handle on this tile; count tiles get none.
            var container = new StackLayout
            {
                Style = FindResource<Style>("PropertyContainerStyle"),
                AutomationId = "AugmentedRealityCommand"
            };
            // The tap recognizer sits on the inner stack, so taps on the icon or caption run
            // AugmentedRealityCommand.
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "AugmentedRealityCommand");
            container.GestureRecognizers.Add(tap);

            // Children are added through the ICollection<View> cast to use the plain Add without
            // constraints. Unconstrained children sit at the layout's origin, so the spinner,
            // added second, is drawn over the icon.
            var iconLayout = new RelativeLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            ((System.Collections.Generic.ICollection<View>)iconLayout.Children).Add(new Image
            {
                Source = ImageSources.AR,
                Style = FindResource<Style>("PropertyIconStyle")
            });
            // Shares the icon style so the spinner takes the same size as the image it covers.
            var busyIndicator = new ActivityIndicator
            {
                Color = Color.Silver,
                Style = FindResource<Style>("PropertyIconStyle")
            };
            // IsEnabled and IsRunning both follow AugmentedRealityCommand.IsRunning, so the
            // spinner is active only while the command reports running.
            busyIndicator.SetBinding(VisualElement.IsEnabledProperty, "AugmentedRealityCommand.IsRunning");
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "AugmentedRealityCommand.IsRunning");
            ((System.Collections.Generic.ICollection<View>)iconLayout.Children).Add(busyIndicator);
            container.Children.Add(iconLayout);

            container.Children.Add(new Label
            {
                Text = Strings.AugmentedReality,
                Style = FindResource<Style>("PropertyValueLabelStyle")
            });

            frame.Content = container;
            return frame;
        }

        /// <summary>
        /// commandPath drives both the tile's visibility and its tap; countPath supplies the label
        /// text.
        /// </summary>
        private Frame CreatePropertyContainer(string commandPath, ImageSource icon, string countPath)
        {
            var frame = new Frame { Style = FindResource<Style>("PropertyContainerFrameStyle") };
            // The path is built by concatenation, for example "VariablesCommand" becomes
            // "VariablesCommand.IsEnabled".
            frame.SetBinding(VisualElement.IsVisibleProperty, commandPath + ".IsEnabled");

            var container = new StackLayout { Style = FindResource<Style>("PropertyContainerStyle") };
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            container.GestureRecognizers.Add(tap);

            container.Children.Add(new Image
            {
                Source = icon,
                Style = FindResource<Style>("PropertyIconStyle")
            });

            var countLabel = new Label { Style = FindResource<Style>("PropertyValueLabelStyle") };
            // The count is bound straight to Text with no format or converter.
            countLabel.SetBinding(Label.TextProperty, countPath);
            container.Children.Add(countLabel);

            frame.Content = container;
            return frame;
        }

        /// <summary>
        /// Shows the QR code above the identifier text, but only when StringToBooleanConverter
        /// returns true for Equipment.Identifier.
        /// </summary>
        private Grid CreateIdentifierGrid()
        {
            var identifierGrid = new Grid
            {
                RowSpacing = 0,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(identifierGrid, 1);
            // If the converter resource is not found, FindResource returns null and the binding
            // runs without a converter.
            identifierGrid.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Equipment.Identifier", converter: FindResource<IValueConverter>("StringToBooleanConverter")));
            // The fixed 150 first row matches the barcode's requested size and its encoding size.
            identifierGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(150) });
            identifierGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var barcode = new BarcodeImageView
            {
                HeightRequest = 150,
                WidthRequest = 150,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            barcode.SetValue(ZXingBarcodeImageView.BarcodeFormatProperty, ZXing.BarcodeFormat.QR_CODE);
            // The composite format pads the value to at least one character. For example, an empty
            // identifier becomes a single space, while a non-empty identifier passes through
            // unchanged.
            barcode.SetBinding(ZXingBarcodeImageView.BarcodeValueProperty,
                new Binding("Equipment.Identifier", BindingMode.OneWay, stringFormat: "{0,1}"));
            // PureBarcode leaves the content text out of the rendered image, and Margin sets the
            // quiet zone around the code.
            barcode.SetValue(ZXingBarcodeImageView.BarcodeOptionsProperty, new BarcodeEncodingOptions
            {
                Height = 150,
                Width = 150,
                PureBarcode = true,
                Margin = 2
            });
            identifierGrid.Children.Add(barcode);

            // Uses Small font on phones and Medium elsewhere; tail truncation keeps a long
            // identifier on one line.
            var identifierLabel = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                TextColor = Color.Teal,
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = Device.Idiom == TargetIdiom.Phone
                    ? Device.GetNamedSize(NamedSize.Small, typeof(Label))
                    : Device.GetNamedSize(NamedSize.Medium, typeof(Label))
            };
            Grid.SetRow(identifierLabel, 1);
            // The label's visibility has its own source, Equipment.HasIdentifier, separate from
            // the grid's converter check, so both must be true for the text to show.
            identifierLabel.SetBinding(VisualElement.IsVisibleProperty, "Equipment.HasIdentifier");
            identifierLabel.SetBinding(Label.TextProperty, "Equipment.Identifier");
            identifierGrid.Children.Add(identifierLabel);

            return identifierGrid;
        }

        /// <summary>
        /// Places the keywords and the attachment count in a middle column between two margin
        /// columns, with the attachment previews strip spanning all three columns.
        /// </summary>
        private Grid CreateAttachmentsGrid()
        {
            var attachmentsGrid = new Grid
            {
                RowSpacing = 10,
                Padding = new Thickness(0, 10, 0, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Grid.SetRow(attachmentsGrid, 2);

            var isPhone = Device.Idiom == TargetIdiom.Phone;
            // The star ratios are 2:96:2 on phones and 5:90:5 elsewhere. For example, 400 units of
            // width on a phone gives 8, 384 and 8.
            attachmentsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(isPhone ? 2 : 5, GridUnitType.Star) });
            attachmentsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(isPhone ? 96 : 90, GridUnitType.Star) });
            attachmentsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(isPhone ? 2 : 5, GridUnitType.Star) });
            attachmentsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            attachmentsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            attachmentsGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var keywordsLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                TextColor = Color.FromHex("#427FEF"),
                LineBreakMode = LineBreakMode.WordWrap,
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(keywordsLabel, 1);
            Grid.SetRow(keywordsLabel, 0);
            // The converter receives "Name" as its parameter; what the parameter selects is up to
            // KeywordsToStringConverter.
            keywordsLabel.SetBinding(Label.TextProperty,
                new Binding("Equipment.Keywords", converter: FindResource<IValueConverter>("KeywordsToStringConverter"), converterParameter: "Name"));
            attachmentsGrid.Children.Add(keywordsLabel);

            var attachmentsCountLabel = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold
            };
            Grid.SetColumn(attachmentsCountLabel, 1);
            Grid.SetRow(attachmentsCountLabel, 1);
            // The count label and the strip use the same converter on AttachmentPreviews, so they
            // show and hide together.
            attachmentsCountLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Equipment.AttachmentPreviews", converter: FindResource<IValueConverter>("EnumerableToBooleanConverter")));
            // The binding reads Length, so it needs AttachmentPreviews to expose that member; the
            // count is placed into the Strings.NAttachments format string.
            attachmentsCountLabel.SetBinding(Label.TextProperty,
                new Binding("Equipment.AttachmentPreviews.Length", stringFormat: Strings.NAttachments));
            attachmentsGrid.Children.Add(attachmentsCountLabel);

            // The type is named with its full namespace so the name resolves to that control.
            var attachments = new Quaveno.Mobile.Forms.Core.ItemsView
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                ItemTemplate = FindResource<DataTemplate>("AttachmentTemplate")
            };
            Grid.SetColumn(attachments, 0);
            Grid.SetColumnSpan(attachments, 3);
            Grid.SetRow(attachments, 2);
            attachments.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("Equipment.AttachmentPreviews", converter: FindResource<IValueConverter>("EnumerableToBooleanConverter")));
            attachments.SetBinding(Quaveno.Mobile.Forms.Core.ItemsView.ItemsSourceProperty, "Equipment.AttachmentPreviews");
            // The select command binds to SelectAttachmentCommand on the page's view model, not on
            // Equipment.
            attachments.SetBinding(Quaveno.Mobile.Forms.Core.ItemsView.SelectCommandProperty, "SelectAttachmentCommand");
            attachments.SetValue(ScrollView.OrientationProperty, ScrollOrientation.Horizontal);
            attachmentsGrid.Children.Add(attachments);

            return attachmentsGrid;
        }

        /// <summary>
        /// Looks in page resources first, so a page-level entry wins over an application-level
        /// entry with the same key. The type test avoids an invalid cast, and a missing or mistyped
        /// entry returns default(T), which is null for reference types.
        /// </summary>
        private T FindResource<T>(string key)
        {
            object value;
            if (Resources != null && Resources.TryGetValue(key, out value) && value is T)
                return (T)value;
            // The null-conditional covers the case where no current Application instance exists.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value) && value is T)
                return (T)value;
            return default(T);
        }
    }
}
