/*
 * Builds in code the view for one attachment item: a frame around a grid with a preview image
 * across the top two rows, a description label in the third row, and an editor profile picture
 * laid over the top-left cell. All bindings resolve against each item's binding context.
 * Converters and styles are fetched by key through FindTemplateResource, so those resources must
 * exist before the template is built.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using GalraTec;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ProfileImage = Quaveno.Mobile.Forms.Core.Image;

namespace Quaveno.Mobile.ProcessEquipment.Views
{
    public partial class EquipmentInfoView : ContentPage
    {
        private View LoadAttachmentTemplate()
        {
            var frame = new Frame
            {
                Padding = new Thickness(5),
                Margin = new Thickness(0, 0, 0, 8)
            };

            var grid = new Grid
            {
                Padding = new Thickness(2)
            };
            // First column fits its content and the second takes the remaining width; all three
            // rows size to content.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var previewImage = new Image
            {
                IsOpaque = true,
                Aspect = Aspect.AspectFit
            };
            Grid.SetRow(previewImage, 0);
            // Spanning rows 0–1 and both columns puts the image under the editor container, which
            // occupies row 0, column 0 and is added later, so it draws on top.
            Grid.SetRowSpan(previewImage, 2);
            Grid.SetColumn(previewImage, 0);
            Grid.SetColumnSpan(previewImage, 2);
            // Path "." binds the whole item, so the converter receives the attachment object
            // rather than one of its properties.
            previewImage.SetBinding(Image.SourceProperty,
                new Binding(".", converter: FindTemplateResource<IValueConverter>("PEAttachmentPreviewToImageSourceConverter")));
            grid.Children.Add(previewImage);

            var descriptionLabel = new Label
            {
                TextColor = Color.Navy,
                LineBreakMode = LineBreakMode.WordWrap,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.EndAndExpand,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
            };
            Grid.SetRow(descriptionLabel, 2);
            Grid.SetColumn(descriptionLabel, 0);
            Grid.SetColumnSpan(descriptionLabel, 2);
            descriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
            grid.Children.Add(descriptionLabel);

            var editorContainer = new ContentView();
            Grid.SetRow(editorContainer, 0);
            Grid.SetColumn(editorContainer, 0);

            var editorGrid = new Grid
            {
                Style = FindTemplateResource<Style>("NoPadding")
            };
            // Visibility follows EditedBySubjectOwner after the BooleanInverter resource converts
            // it, with the string "False" as its parameter.
            editorGrid.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("EditedBySubjectOwner",
                    converter: FindTemplateResource<IValueConverter>("BooleanInverter"),
                    converterParameter: "False"));

            // No row or column is set on either profile image, so both share editorGrid's single
            // cell and the bound editorImage, added second, draws over this unbound framed one.
            var profileFrameImage = new ProfileImage
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = FindTemplateResource<Style>("SmallProfileImageStyle")
            };
            editorGrid.Children.Add(profileFrameImage);

            var editorImage = new ProfileImage
            {
                Style = FindTemplateResource<Style>("SimpleSmallProfileImageStyle"),
                HorizontalOptions = LayoutOptions.Start
            };
            editorImage.SetBinding(Image.SourceProperty,
                new Binding("EditedBy", converter: FindTemplateResource<IValueConverter>("UserIdToImageSourceConverter")));
            editorGrid.Children.Add(editorImage);

            editorContainer.Content = editorGrid;
            grid.Children.Add(editorContainer);

            frame.Content = grid;
            return frame;
        }

        private T FindTemplateResource<T>(string key)
        {
            object value;
            // Page resources are searched first, so a key defined on both the page and the
            // application resolves to the page's value.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                // The cast throws InvalidCastException if the stored resource is not a T.
                return (T)value;
            }
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
            {
                return (T)value;
            }
            // A key found in neither dictionary yields default(T), which is null for the
            // converters and styles requested here.
            return default(T);
        }
    }
}
