/*
 * Loads the on/off valves of the current equipment and attaches to each valve the tag view models
 * for its command, opened sensor and closed sensor IDs. LoadTagsAsync keeps the valves whose IDs
 * sum above zero and requests only the IDs greater than zero. It stores the result in Tags and
 * then links each tag to its valve under a title taken from Strings.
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
    /// OnOffValves view model.
    /// </summary>
    public class OnOffValvesViewModel : EquipmentOnlineViewModelBase<OnOffValveTagViewModel>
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
        public OnOffValvesViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, Platform.Net.INetworkService networkService, IDialogService dialogService, INavigator navigator, TagValuesClient tagValuesObservable)
            : base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
        {
            Title = Strings.OnOffValves;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads the tags asynchronous.
        /// </summary>
        protected override async Task LoadTagsAsync()
        {
            var aggregates = await ProcessEquipmentClient.GetOnOffValvesAsync(Equipment.ID);

            // The three IDs are added directly, without null handling. For example, command 4 with
            // both sensors 0 sums to 4, and the valve is kept.
            TagAggregates = aggregates.Where(
                aggregate => (
                    (aggregate.CommandID + aggregate.OpenedSensorID + aggregate.ClosedSensorID) > 0)
                ).Select(
                    aggregate => new OnOffValveTagViewModel(aggregate)
                ).ToObservableCollection();

            // Only IDs greater than zero are collected, unlike the control loaders, which keep any
            // non-null ID. The valve (4, 0, 0) therefore contributes only 4, and duplicates across
            // valves are removed.
            var tagIDs = aggregates.Where(aggregate =>
                (
                      (aggregate.CommandID + aggregate.OpenedSensorID + aggregate.ClosedSensorID) > 0
                )
            ).SelectMany(aggregate => new[] { aggregate.CommandID, aggregate.OpenedSensorID, aggregate.ClosedSensorID },(aggregate, id) => new { aggregate, id}
            ).Where(a => a.id > 0).Select(a => a.id).Distinct()
            .ToArray();

            // With no positive IDs, Tags becomes empty and no tags are attached to the valves.
            if (tagIDs.IsNullOrEmpty())
            {
                Tags = new System.Collections.ObjectModel.ObservableCollection<TagViewModel>();
                return;
            }

            var tags = await DataAnalyticsClient.GetTagsAsync(tagIDs);
            // Tags are wrapped with true as the second argument, where both control loaders pass
            // false.
            Tags = tags.Select(
                tag => new TagViewModel(tag, true)
            ).ToObservableCollection();

            // Each chained Select adds one lookup (command, then opened sensor, then closed
            // sensor) and the last one flattens the nested anonymous objects. ToArray runs every
            // lookup against the current Tags before the loop starts.
            foreach (var aggregate in TagAggregates.Select(aggregate => new { aggregate, Command = Tags.FirstOrDefault(tag => (tag.ID == aggregate.CommandID)) }).Select(a => new { a, OpenedSensor = Tags.FirstOrDefault(tag => (tag.ID == a.aggregate.OpenedSensorID)) }).Select(a => new { a, ClosedSensor = Tags.FirstOrDefault(tag => (tag.ID == a.a.aggregate.ClosedSensorID)) }).Select(a => new { Aggregate = a.a.a.aggregate, a.a.a.Command, a.a.OpenedSensor, a.ClosedSensor }).ToArray())
            {
                if (aggregate.Command != null)
                {
                    aggregate.Aggregate.Command = aggregate.Command;
                    // Titles come from the Strings resources rather than literal abbreviations. A
                    // tag shared between roles or valves keeps the title assigned last.
                    aggregate.Aggregate.Command.Title = Strings.Command;
                }
                if (aggregate.OpenedSensor != null)
                {
                    aggregate.Aggregate.OpenedSensor = aggregate.OpenedSensor;
                    aggregate.Aggregate.OpenedSensor.Title = Strings.OpenedSensor;
                }
                if (aggregate.ClosedSensor != null)
                {
                    aggregate.Aggregate.ClosedSensor = aggregate.ClosedSensor;
                    aggregate.Aggregate.ClosedSensor.Title = Strings.ClosedSensor;
                }
            }
        }
        #endregion

    }
}
