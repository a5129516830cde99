/*
 * Receives live tag readings over the TagValues hub. Subscribe starts the connection, registers a
 * handler for pushed OnNext messages, and asks the server to subscribe the given ids. It returns a
 * disposable that unsubscribes and removes the handler, and that disposable is passed to
 * DisposeSafelyWith along with the base client's Disposables collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.ProcessEquipment
{
    public class TagValuesClient : SignalRClient
    {
        private const String TagValuesHubName   = "TagValues";
        private const String EventName          = "OnNext";
        private const String SubscriptionName   = "Subscribe";
        private const String UnsubscriptionName = "Unsubscribe";

        public TagValuesClient(Uri url) : base(url, TagValuesHubName)
        { }

        public async Task<IDisposable> Subscribe(Int32[] tagIds, Action<IEnumerable<TagValue>> action)
        {
            // Null or empty ids return an empty disposable without connecting.
            if (tagIds == null || !tagIds.Any())
            {
                return Disposable.Empty;
            }

            await Start();

            // Each call adds its own handler for the same event name, so every active subscription
            // receives every pushed message, not only the messages for its own ids.
            var disposable = HubProxy.On<Int32[], Double[]>(
                                                            EventName,
                                                            (ids, values) =>
                                                            {
                                                                try
                                                                {
                                                                    // Ids and values are paired by position, and Zip
                                                                    // stops at the shorter array: for example, 3 ids and
                                                                    // 2 values give 2 TagValues. The sequence is lazy
                                                                    // and is enumerated inside action, so errors raised
                                                                    // during enumeration are also caught here.
                                                                    var tagValues = ids.Zip(
                                                                                        values,
                                                                                        (id, value) => new TagValue
                                                                                                       {
                                                                                                           ID    = id,
                                                                                                           Value = value
                                                                                                       });

                                                                    action(tagValues);
                                                                }
                                                                catch (Exception e)
                                                                {
                                                                    e.Report();
                                                                }
                                                            });

            // The cast to Object sends the array as a single argument instead of spreading it into
            // the params argument list.
            await HubProxy.Invoke(SubscriptionName, (Object)tagIds);

            return Disposable.Create(() =>
                                     {
                                         // Unsubscribe is sent only while connected, and disposal
                                         // blocks until that call finishes. The local handler is
                                         // removed in either case.
                                         if (IsConnected) HubProxy.Invoke(UnsubscriptionName, tagIds).ExecuteSafely().Wait();
                                         disposable.Dispose();
                                     })
                                     .DisposeSafelyWith(Disposables);
        }
    }
}
