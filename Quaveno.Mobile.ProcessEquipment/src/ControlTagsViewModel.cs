/*
 * Loads the control loops of the current equipment and pairs each loop with the tag view models
 * that its process variable, set point, output and auto mode IDs point to. LoadTagsAsync fetches
 * the aggregates from ProcessEquipmentClient and wraps each one that references a tag. It then
 * gathers their distinct tag IDs and fetches those tags through DataAnalyticsClient into Tags.
 * Last, it attaches each fetched tag to the matching ControlTagViewModel under a short role title.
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
    /// ControlTags view model.
    /// </summary>
    public class ControlTagsViewModel : EquipmentOnlineViewModelBase<ControlTagViewModel>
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
        public ControlTagsViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, Platform.Net.INetworkService networkService, IDialogService dialogService, INavigator navigator, TagValuesClient tagValuesObservable)
            : base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
        {
            Title = Strings.Controls;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads the tags asynchronous.
        /// </summary>
        protected override async Task LoadTagsAsync()
        {
            // This aggregate list is enumerated twice: once to build the view models and again to
            // collect the tag IDs.
            var aggregates = await ProcessEquipmentClient.GetControlsAsync(this.Equipment.ID);
            // Enumerable.Sum over int? skips nulls and returns 0 when all four IDs are null, so a
            // loop is kept only when its non-null IDs add up to more than zero. For example, PV 12
            // with the rest null sums to 12 and is kept.
            this.TagAggregates = aggregates.Where(
                aggregate => (
                    new int?[] { aggregate.ProcessVariableID, aggregate.SetPointID, aggregate.OutputID, aggregate.AutoModeID }.Sum() > 0)
                    ).Select(
                    aggregate => new ControlTagViewModel(aggregate)
                    ).ToObservableCollection();

            // Repeats the same filter, then flattens the four IDs of each kept loop, drops nulls
            // and removes duplicates, so a tag shared by two loops is requested once. For example,
            // loops (12, 13, null, null) and (12, 14, null, null) yield 12, 13, 14.
            var tagIDs = aggregates.Where(aggregate =>
                (
                    new int?[] { aggregate.ProcessVariableID, aggregate.SetPointID, aggregate.OutputID, aggregate.AutoModeID }.Sum() > 0
                )
                ).SelectMany(
                    aggregate => new int?[] { aggregate.ProcessVariableID, aggregate.SetPointID, aggregate.OutputID, aggregate.AutoModeID },
                    (aggregate, id) => new { aggregate, id}
                ).Where(a => a.id.HasValue).Select(a => a.id.Value).Distinct()
                .ToArray();

            // With no IDs there is nothing to request, so Tags becomes an empty collection and the
            // loops in TagAggregates get no tags attached.
            if (tagIDs.IsNullOrEmpty())
            {
                Tags = new System.Collections.ObjectModel.ObservableCollection<TagViewModel>();
                return;
            }

            var tags = await DataAnalyticsClient.GetTagsAsync(tagIDs);
            Tags = tags.Select(
                tag => new TagViewModel(tag, false)
            ).ToObservableCollection();

            // Copy the tags to the tag aggregates
            var aggregateTags =
                from aggregate in TagAggregates
                let processVariable = Tags.FirstOrDefault(tag => tag.ID == aggregate.ProcessVariableID)
                let output = Tags.FirstOrDefault(tag => tag.ID == aggregate.OuputID)
                let setPoint = Tags.FirstOrDefault(tag => tag.ID == aggregate.SetPointID)
                let autoMode = Tags.FirstOrDefault(tag => tag.ID == aggregate.AutoModeID)
                select new {
                    Aggregate = aggregate,
                    ProcessVariable = processVariable,
                    Output = output,
                    SetPoint = setPoint,
                    AutoMode = autoMode
                };

            // The query above is deferred and runs here, after Tags is assigned. For each of its
            // four IDs, a loop gets the first Tags entry with an equal ID, or null when no entry
            // matches.
            foreach (var ct in aggregateTags)
            {
                if (ct.ProcessVariable != null)
                {
                    // Tags are attached by reference, so a tag ID used by several loops shares one
                    // TagViewModel, and its Title ends up as whichever role was assigned last.
                    ct.Aggregate.ProcessVariable = ct.ProcessVariable;
                    ct.Aggregate.ProcessVariable.Title = "PV";
                }
                if (ct.Output != null)
                {
                    ct.Aggregate.Output = ct.Output;
                    ct.Aggregate.Output.Title = "OUT";
                }
                if (ct.SetPoint != null)
                {
                    ct.Aggregate.SetPoint = ct.SetPoint;
                    ct.Aggregate.SetPoint.Title = "SP";
                }
                if (ct.AutoMode != null)
                {
                    ct.Aggregate.AutoMode = ct.AutoMode;
                    ct.Aggregate.AutoMode.Title = "MODE";
                }
            }
        }
        #endregion

    }
}
