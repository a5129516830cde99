using System;
using Quaveno.Shared.Core;
using Quaveno.Shared.Service.Clients;
using Xamarin.Forms;

namespace Quaveno.Mobile.Logbook.Code.EvolutionModel
{
    /// <summary>
    /// Just a wrapper to ease the jsonconvert
    /// </summary>
    public class Evolution
    {
        /// <summary>
        /// Public get/set properties with no constructor, so a JSON deserializer can create the
        /// object and fill each field by name.
        /// </summary>
        public DateTime TimeStamp { get; set; }
        public string Message { get; set; }
        public string Metadata { get; set; }
    }
}
