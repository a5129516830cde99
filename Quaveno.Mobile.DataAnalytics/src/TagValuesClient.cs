/*
 * Connects SignalRClient to the "TagValues" hub. Subscribe starts the connection, registers an
 * OnNext handler that pairs the pushed ID and value arrays into TagValue items for the caller's
 * action, and then asks the server to subscribe the given IDs.
 */
using Microsoft.AspNet.SignalR.Client;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared;
using Quaveno.Shared.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Quaveno.Mobile.DataAnalytics 
{
    public class TagValuesClient : SignalRClient
    {
        private const string TagValuesHubName = "TagValues";
        private const string EventName = "OnNext";
        private const string SubscriptionName = "Subscribe";

        public TagValuesClient(Uri url) : base(url, TagValuesHubName)
        {
        }

        public override async Task Start()
        {
            RaisePropertyChanges();
            await base.Start();
        }
        
        public async Task<IDisposable> Subscribe(int[] tagIds, Action<IEnumerable<TagValue>> action)
        {
            await Start();
            // The handler is registered before the server call, so values pushed right after
            // subscribing are not missed. Disposing the returned object removes the handler.
            var disposable = HubProxy.On<int[], double[]>(EventName, (ids, values) =>
            {
                try
                {
                    // Zip stops at the shorter array: IDs [1,2,3] with values [5.0,6.0] yield two
                    // readings. Errors thrown inside action are reported, not rethrown.
                    var tags = ids.Zip(values, (id, value) => new TagValue() { ID = id, Value = value });
                    action(tags);
                }
                catch (Exception e)
                {
                    e.Report();
                }
            });

            await HubProxy.Invoke(SubscriptionName, new object[] { tagIds });
            return disposable;
        }
    }
}
