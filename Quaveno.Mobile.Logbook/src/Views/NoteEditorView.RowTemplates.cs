/*
 * Builds the row templates for the note editor's lists: one row with a name, a star rating and a
 * selection checkmark, and one centered category button. Both templates fetch styles, colors and
 * the rating converter by key through FindResource, which looks in the page's resources before the
 * application's. Each DataTemplate factory runs once per row, so every row gets its own views
 * bound to that row's item.
 */
using Quaveno.Mobile.Forms.Core;
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Views
{
    public partial class NoteEditorView : ContentPage
    {
        private DataTemplate CreateRatedItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var nameLabel = new Label();
                nameLabel.SetBinding(Label.TextProperty, "Name");

                var ratingLabel = new Label
                {
                    FontAttributes = FontAttributes.Bold,
                    TextColor = Color.Orange
                };
                // Rating goes through the NumericToStarsConverter resource; if that key is in
                // neither dictionary, the cast yields null and the binding has no converter.
                ratingLabel.SetBinding(Label.TextProperty, new Binding("Rating", converter: (IValueConverter)FindResource("NumericToStarsConverter")));

                var infoLayout = new StackLayout { Style = (Style)FindResource("NoPaddingAndSpacing") };
                infoLayout.Children.Add(nameLabel);
                infoLayout.Children.Add(ratingLabel);

                var selectedLabel = new Label
                {
                    Text = "\u2714",
                    TextColor = (Color)FindResource("PrimaryColor"),
                    VerticalOptions = LayoutOptions.Center,
                    FontSize = 20,
                    FontAttributes = FontAttributes.Bold
                };
                // The checkmark shows only while the row item's Selected value is true.
                selectedLabel.SetBinding(VisualElement.IsVisibleProperty, "Selected");

                var rowLayout = new StackLayout
                {
                    Padding = new Thickness(8),
                    Orientation = StackOrientation.Horizontal
                };
                rowLayout.Children.Add(infoLayout);
                rowLayout.Children.Add(selectedLabel);

                return new ViewCell { Height = 50, View = rowLayout };
            });
        }

        private DataTemplate CreateCategoryButtonTemplate()
        {
            return new DataTemplate(() =>
            {
                var button = new Quaveno.Mobile.Forms.Core.Button
                {
                    Style = (Style)FindResource("TemplateLargeCategoryButtonStyle"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand
                };
                button.SetBinding(Xamarin.Forms.Button.TextProperty, "Name");
                // The command binds to Templates rather than to the row item, and the "."
                // parameter passes the row item itself, so one shared SelectCommand serves every
                // button and receives the category that was tapped.
                button.SetBinding(Xamarin.Forms.Button.CommandProperty, new Binding("SelectCommand", source: Templates));
                button.SetBinding(Xamarin.Forms.Button.CommandParameterProperty, ".");

                var container = new ContentView
                {
                    Padding = new Thickness(0, 8, 0, 8),
                    Content = button
                };

                return new ViewCell { View = container };
            });
        }

        private object FindResource(string key)
        {
            // Page resources win over application resources with the same key; a key missing from
            // both returns null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
