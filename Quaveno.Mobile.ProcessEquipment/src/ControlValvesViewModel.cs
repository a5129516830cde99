/*
 * Loads the control valves of the current equipment and attaches to each valve the tag view models
 * for its pressure, set point and position IDs. LoadTagsAsync keeps the valves that reference a
 * tag and wraps them as ControlValveTagViewModel. It then requests the distinct non-null IDs from
 * DataAnalyticsClient into Tags. Finally, it links each fetched tag back to its valve with a role
 * title.
 */
using System.Linq;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using GalraTec;

namespace Quaveno.Mobile.ProcessEquipment
{
    /// <summary>
    /// ControlValves view model.
    /// </summary>
    public class ControlValvesViewModel : EquipmentOnlineViewModelBase<ControlValveTagViewModel>
    {
        #region Constructors
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="processEquipmentClient">The process equipment client.</param>
        /// <param name="dataAnalyticsClient">The data analytics client.</param>
        /// <param name="networkService">The network service.</param>
        /// <param name="dialogService">The dialog service.</param>
        /// <param name="navigator">The navigator.</param>
        /// <param name="tagValuesObservable">The tagValues observable.</param>
        public ControlValvesViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, Platform.Net.INetworkService networkService, IDialogService dialogService, INavigator navigator, TagValuesClient tagValuesObservable)
            : base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
        {
            Title = Strings.ControlValves;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads the tags asynchronous.
        /// </summary>
        protected override async Task LoadTagsAsync()
        {
            var aggregates = await ProcessEquipmentClient.GetControlValvesAsync(
                Equipment.ID
            );
            // GetValueOrDefault turns a null ID into 0 before adding, so a valve is kept when its
            // IDs sum to more than zero. For example, pressure null, set point 7 and position null
            // gives 0 + 7 + 0 = 7, and the valve is kept.
            TagAggregates = aggregates.Where(
                aggregate => 
                    ((aggregate.PressureID.GetValueOrDefault()) + 
                    (aggregate.SetPointID.GetValueOrDefault()) + 
                    (aggregate.PositionID.GetValueOrDefault()) > 0))
                .Select(
                aggregate => new ControlValveTagViewModel(aggregate)
            ).ToObservableCollection();

            // Uses the same sum filter, then flattens each valve's three IDs, drops nulls and
            // deduplicates, so a tag shared by several valves is fetched once.
            var tagIDs = aggregates.Where(aggregate => ((aggregate.PressureID.GetValueOrDefault()) + (aggregate.SetPointID.GetValueOrDefault()) + (aggregate.PositionID.GetValueOrDefault()) > 0)).SelectMany(valve => new int?[] {valve.PressureID, valve.SetPointID, valve.PositionID}, (valve,id) => new { valve,id}
            ).Where(a => a.id.HasValue).Select(a => a.id.Value).Distinct()
            .ToArray();

            // When no valve references a tag, Tags is reset to an empty collection and the method
            // returns before any service call.
            if (tagIDs.IsNullOrEmpty())
            {
                Tags = new System.Collections.ObjectModel.ObservableCollection<TagViewModel>();
                return;
            }


            var tags = await DataAnalyticsClient.GetTagsAsync(tagIDs);
            // Every tag is wrapped with false as the second argument, the same as in the control
            // loop loader.
            Tags = tags.Select(
                tag => new TagViewModel(tag, false)
            ).ToObservableCollection();

            // Copy the tags to the tag aggregates
            var aggregateTags =
                from aggregate in TagAggregates
                let pressure = Tags.FirstOrDefault(tag => tag.ID == aggregate.PressureID)
                let position = Tags.FirstOrDefault(tag => tag.ID == aggregate.PositionID)
                let setPoint = Tags.FirstOrDefault(tag => tag.ID == aggregate.SetPointID)
                select new
                {
                    Valve = aggregate,
                    Pressure = pressure,
                    Position = position,
                    SetPoint = setPoint
                };

            // The deferred lookup runs here against the Tags just assigned. Each valve receives
            // the first tag whose ID matches each of its IDs, or null when none matches.
            foreach (var ct in aggregateTags)
            {
                if (ct.Pressure != null)
                {
                    // The valve holds the same TagViewModel instance as Tags, so setting Title
                    // here also changes the entry in Tags, and a tag shared by several valves
                    // keeps the last title assigned.
                    ct.Valve.Pressure = ct.Pressure;
                    ct.Valve.Pressure.Title = "PRE";
                }
                if (ct.Position != null)
                {
                    ct.Valve.Position = ct.Position;
                    ct.Valve.Position.Title = "POS";
                }
                if (ct.SetPoint != null)
                {
                    ct.Valve.SetPoint = ct.SetPoint;
                    ct.Valve.SetPoint.Title = "SP";
                }
            }
        }
        #endregion
    }
}
