/*
 * Kind of external target, WebBrowser at 0 or File at 1, for data-contract exchange, each with a
 * localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public enum ExternalAppType
    {
        [EnumMember]
        [Display(Name = nameof(Strings.WebBrowser), ResourceType = typeof(Strings))]
        WebBrowser = 0,
        [EnumMember]
        [Display(Name = nameof(Strings.File), ResourceType = typeof(Strings))]
        File = 1
    }
}
