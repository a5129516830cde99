/*
 * Loads the motors of the current equipment and links each motor's row view model to the tag view
 * models it shows. The override fetches motor aggregates, keeps those with at least one positive
 * tag ID, then collects every distinct tag ID and fetches those tags in one call. Each fetched tag
 * is attached to the matching slot of each motor and given a display title. It writes the base
 * class's TagAggregates and Tags properties, and TagAggregates is set before the tag lookup, so it
 * is filled even when no tags are fetched.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using GalraTec;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class MotorsViewModel : EquipmentOnlineViewModelBase<MotorTagViewModel>
    {
        public MotorsViewModel(IProcessEquipmentClient processEquipmentClient, IDataAnalyticsClient dataAnalyticsClient, Platform.Net.INetworkService networkService, IDialogService dialogService, INavigator navigator, TagValuesClient tagValuesObservable)
            : base(processEquipmentClient, dataAnalyticsClient, networkService, dialogService, navigator, tagValuesObservable)
        {
            Title = Strings.Motors;
        }

        /// <summary>
        /// Runs in order: motor aggregates first, then the tag fetch, then the linking pass,
        /// because the linking reads both TagAggregates and Tags.
        /// </summary>
        protected override async Task LoadTagsAsync()
        {
            var aggregates = await ProcessEquipmentClient.GetMotorsAsync(Equipment.ID);

            // Sum over int? skips nulls and gives 0 when all ten IDs are null, so such a motor is
            // dropped. For example, a PV ID of 12 with all else null sums to 12 and is kept.
            TagAggregates = aggregates.Where(aggregate => new int?[] { aggregate.ProcessVariableID, aggregate.Status1ID, aggregate.Status2ID, aggregate.Status3ID, aggregate.Status4ID, aggregate.Status5ID, aggregate.Status6ID, aggregate.Status7ID, aggregate.Status8ID, aggregate.MotorTemperatureID }.Sum() > 0).Select(aggregate => new MotorTagViewModel(aggregate)).ToObservableCollection();

            // Reads from all aggregates, including any dropped above, and Distinct makes a tag
            // shared by several motors appear once in the request.
            var tagIds = aggregates.SelectMany(aggregate => new int?[] { aggregate.ProcessVariableID, aggregate.Status1ID, aggregate.Status2ID, aggregate.Status3ID, aggregate.Status4ID, aggregate.Status5ID, aggregate.Status6ID, aggregate.Status7ID, aggregate.Status8ID, aggregate.MotorTemperatureID }, (aggregate, id) => new { aggregate, id })
                .Where(a => a.id.HasValue)
                .Select(a => a.id.Value)
                .Distinct()
                .ToArray();

            // With no IDs, Tags becomes an empty collection and the method returns without calling
            // the analytics client, leaving every motor's tag slots unassigned.
            if (tagIds.IsNullOrEmpty())
            {
                Tags = new System.Collections.ObjectModel.ObservableCollection<TagViewModel>();

                return;
            }

            var tags = await DataAnalyticsClient.GetTagsAsync(tagIds);

            Tags = tags.Select(tag => new TagViewModel(tag)).ToObservableCollection();

            // Lazy query that runs during the foreach below. A slot whose ID matches no fetched
            // tag yields null and is skipped there.
            var observables = TagAggregates.Select(aggregate => new
            {
                aggregate,
                ProcessVariable = Tags.FirstOrDefault(tag => tag.ID == aggregate.ProcessVariableID),
                Status1 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status1ID),
                Status2 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status2ID),
                Status3 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status3ID),
                Status4 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status4ID),
                Status5 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status5ID),
                Status6 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status6ID),
                Status7 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status7ID),
                Status8 = Tags.FirstOrDefault(tag => tag.ID == aggregate.Status8ID),
                MotorTemperature = Tags.FirstOrDefault(tag => tag.ID == aggregate.MotorTemperatureID)
            });

            // Tags holds one view model per ID, so motors sharing an ID get the same instance, and
            // the last Title written to it is the one kept.
            foreach (var ct in observables)
            {
                if (ct.ProcessVariable != null)
                {
                    ct.aggregate.ProcessVariable = ct.ProcessVariable;
                    ct.aggregate.ProcessVariable.Title = "PV";
                }
                if (ct.Status1 != null)
                {
                    ct.aggregate.Status1 = ct.Status1;
                    var status1Description = ct.aggregate.Status1Description;

                    // Events 1 to 4 use the trimmed description when it has visible text,
                    // otherwise the event label plus its number, e.g. a blank description gives
                    // the label followed by " 1".
                    ct.aggregate.Status1.Title = string.IsNullOrWhiteSpace(status1Description) ? Strings.Event + " 1" : status1Description.Trim();
                }
                if (ct.Status2 != null)
                {
                    ct.aggregate.Status2 = ct.Status2;
                    var status2Description = ct.aggregate.Status2Description;

                    ct.aggregate.Status2.Title = string.IsNullOrWhiteSpace(status2Description) ? Strings.Event + " 2" : status2Description.Trim();
                }
                if (ct.Status3 != null)
                {
                    ct.aggregate.Status3 = ct.Status3;
                    var status3Description = ct.aggregate.Status3Description;

                    ct.aggregate.Status3.Title = string.IsNullOrWhiteSpace(status3Description) ? Strings.Event + " 3" : status3Description.Trim();
                }
                if (ct.Status4 != null)
                {
                    ct.aggregate.Status4 = ct.Status4;
                    var status4Description = ct.aggregate.Status4Description;

                    ct.aggregate.Status4.Title = string.IsNullOrWhiteSpace(status4Description) ? Strings.Event + " 4" : status4Description.Trim();
                }
                if (ct.Status5 != null)
                {
                    ct.aggregate.Status5 = ct.Status5;
                    // Events 5 to 8 take no description and always get the numbered event label.
                    ct.aggregate.Status5.Title = Strings.Event + " 5";
                }
                if (ct.Status6 != null)
                {
                    ct.aggregate.Status6 = ct.Status6;
                    ct.aggregate.Status6.Title = Strings.Event + " 6";
                }
                if (ct.Status7 != null)
                {
                    ct.aggregate.Status7 = ct.Status7;
                    ct.aggregate.Status7.Title = Strings.Event + " 7";
                }
                if (ct.Status8 != null)
                {
                    ct.aggregate.Status8 = ct.Status8;
                    ct.aggregate.Status8.Title = Strings.Event + " 8";
                }
                if (ct.MotorTemperature != null)
                {
                    ct.aggregate.MotorTemperature = ct.MotorTemperature;
                    // The temperature tag gets a fixed label, trailing spaces included.
                    ct.aggregate.MotorTemperature.Title = "TEMP.  ";
                }
            }
        }
    }
}
