/*
 * Converts datasets between the storage model and the API shape in both directions, using
 * Newtonsoft.Json to carry channels as a JSON string on the API side. ToApiFormat serializes the
 * model's channel objects and also copies their ids into a separate array. ToModelFormat rebuilds
 * channels either from caller-supplied API channels or by parsing that string.
 */
using System;
using System.Linq;
using Api = Quaveno.Service.Shared.DataBrowser.Api;
using Models = Quaveno.Service.Shared.DataBrowser.Models;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.DataBrowser.Extensions
{
    public static class DatasetExtensions
    {
        /// <summary>
        /// Throws if DataFile is null or not an absolute URI, if Channels is null, or if any
        /// channel has a null Id.
        /// </summary>
        public static Api.Dataset ToApiFormat(this Models.Dataset dataset)
        {
            var response = new Api.Dataset
            {
                Id = dataset.Id,
                Name = dataset.Name,
                Created = dataset.Created,
                Updated = dataset.Updated,
                DataFile = new Uri(dataset.DataFile),
                TimeColumn = dataset.TimeColumn,
                Channels = JsonConvert.SerializeObject(dataset.Channels),
                Imported = dataset.Imported,
                TimeStart = dataset.TimeStart,
                TimeEnd = dataset.TimeEnd,
                Length = dataset.Length,
                SampleRate = dataset.SampleRate,
                CreatedBy = dataset.CreatedBy,
                ChannelIds = dataset.Channels.Select(c => c.Id.Value).ToArray()
            };

            return response;
        }

        /// <summary>
        /// When channels is given, the JSON string in dataset.Channels is ignored.
        /// </summary>
        public static Models.Dataset ToModelFormat(this Api.Dataset dataset, Api.Channel[] channels = null)
        {
            var channelsParsed = channels != null 
                ? channels.Select(c => c.ToModelFormat()).ToArray() 
                : JsonConvert.DeserializeObject<string[]>(dataset.Channels).Select(c => new Models.Channel {Name = c}).ToArray();

            var response = new Models.Dataset
            {
                Id = dataset.Id,
                Name = dataset.Name,
                Created = dataset.Created,
                Updated = dataset.Updated,
                DataFile = dataset.DataFile.OriginalString,
                TimeColumn = dataset.TimeColumn,
                Channels = channelsParsed,
                Imported = dataset.Imported,
                TimeStart = dataset.TimeStart,
                TimeEnd = dataset.TimeEnd,
                Length = dataset.Length,
                SampleRate = dataset.SampleRate,
                CreatedBy = dataset.CreatedBy,
                AdditionalProperties = dataset.AdditionalProperties,
            };

            return response;
        }
    }
}
