// Stands in for Telerik UI for Xamarin's RadBusyIndicator (Telerik.XamarinForms.Primitives, not served), as
// Quaveno.Mobile.Forms.Core (AutoUpdateView, DefaultPdfViewerView) and Quaveno.Mobile.Logbook
// (ReactionSummaryDetailsView) use it: a Forms view that shows its Content while not busy and a running
// ActivityIndicator with the BusyContent while busy.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public enum AnimationType { Animation1, Animation2, Animation3, Animation4, Animation5, Animation6, Animation7, Animation8, Animation9, Animation10 }

    [ContentProperty(nameof(Content))]
    public class RadBusyIndicator : Grid
    {
        readonly ActivityIndicator indicator = new ActivityIndicator();
        readonly Label busyLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };

        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator), false,
            propertyChanged: (b, o, n) => ((RadBusyIndicator)b).Update());
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(RadBusyIndicator), null,
            propertyChanged: (b, o, n) => ((RadBusyIndicator)b).SetContent((View)o, (View)n));
        public static readonly BindableProperty BusyContentProperty = BindableProperty.Create(nameof(BusyContent), typeof(object), typeof(RadBusyIndicator), null,
            propertyChanged: (b, o, n) => ((RadBusyIndicator)b).busyLabel.Text = n?.ToString());
        public static readonly BindableProperty AnimationContentColorProperty = BindableProperty.Create(nameof(AnimationContentColor), typeof(Color), typeof(RadBusyIndicator), Color.Default,
            propertyChanged: (b, o, n) => ((RadBusyIndicator)b).indicator.Color = (Color)n);

        public RadBusyIndicator()
        {
            Children.Add(new StackLayout { VerticalOptions = LayoutOptions.Center, Children = { indicator, busyLabel } });
            Update();
        }

        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public object BusyContent { get => GetValue(BusyContentProperty); set => SetValue(BusyContentProperty, value); }
        public Color AnimationContentColor { get => (Color)GetValue(AnimationContentColorProperty); set => SetValue(AnimationContentColorProperty, value); }
        /// <summary>
        /// Kept but never read: the busy view is always a Forms ActivityIndicator, unlike Telerik,
        /// which draws the chosen animation.
        /// </summary>
        public AnimationType AnimationType { get; set; }
        public double AnimationContentWidthRequest { get => indicator.WidthRequest; set => indicator.WidthRequest = value; }
        public double AnimationContentHeightRequest { get => indicator.HeightRequest; set => indicator.HeightRequest = value; }

        void SetContent(View old, View content)
        {
            if (old != null) Children.Remove(old);
            if (content != null) Children.Insert(0, content);
            Update();
        }

        void Update()
        {
            indicator.IsRunning = indicator.IsVisible = busyLabel.IsVisible = IsBusy;
            if (Content != null) Content.IsVisible = !IsBusy;
        }
    }
}
