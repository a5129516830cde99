/*
 * Shared Json.NET settings that write property names in camel case.
 */
namespace Quaveno.Service.Shared.Common
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Serialization;

    public static class HttpErrorConfiguration
    {
        /// <summary>
        /// Dictionary keys, such as those of an error map, keep their casing, while names set by
        /// attributes are still camel-cased.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            ContractResolver = new DefaultContractResolver
            {
                NamingStrategy = new CamelCaseNamingStrategy
                {
                    ProcessDictionaryKeys = false,
                    OverrideSpecifiedNames = true,
                }
            },
        };
    }
}
