/*
 * Chooses a display template from the runtime type of the component wrapped in a
 * ComponentContainerViewModel. Label, two-state, bargraph, dashboard and chart tag objects each
 * map to their own template. Any other item, or an item that is not a container at all, gets
 * LabelTemplate.
 */
using Quaveno.Service.Shared.ProcessDisplay;
using Xamarin.Forms;

namespace Quaveno.Mobile.ProcessDisplay.Extension
{
    public class ObjectDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate LabelTemplate { set; get; }
        public DataTemplate TwoStateTemplate { set; get; }
        public DataTemplate BargraphTemplate { set; get; }
        public DataTemplate GaugeTemplate { set; get; }
        public DataTemplate ChartTemplate { set; get; }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Anything that is not a component container falls back to the label template rather
            // than failing.
            if(!(item is ProcessDisplayDetailsViewModel.ComponentContainerViewModel component))
            {
                return LabelTemplate;
            }
            switch (component.Component)
            {
                case LabelTagObject label: return LabelTemplate;
                case TwoStateTagObject twostate: return TwoStateTemplate;
                case BargraphTagObject barGraph: return BargraphTemplate;
                // Dashboard tag objects are shown with the gauge template.
                case DashboardTagObject gauge: return GaugeTemplate;
                case ChartTagObject chart: return ChartTemplate;
                default:
                    return LabelTemplate;
            }
        }
    }
}
