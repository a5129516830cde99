/*
 * Badge with an optional id and a required name. It extends DataValidatingModel and raises change
 * notifications through the inherited OnPropertyChanged. Each setter compares the incoming value
 * with the current one first, so it notifies only on a real change. Unknown JSON keys are kept in
 * AdditionalProperties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Ralronix.Domain.Common;
using Required = System.ComponentModel.DataAnnotations.RequiredAttribute;
using StringLengthAttribute = System.ComponentModel.DataAnnotations.StringLengthAttribute;

namespace Quaveno.Service.Shared.DataBrowser.Models
{
    public class Badge : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        [JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int? Id
        {
            get => _id;
            set
            {
                // Nullable.Equals treats two nulls as equal, so setting null over null raises
                // nothing.
                if (Nullable.Equals(Id, value)) return;
                _id = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("name", Required = Newtonsoft.Json.Required.Always), @Required, StringLength(300, MinimumLength = 1)]
        public string Name
        {
            // Validation requires a name of 1 to 300 characters.
            get => _name;
            set
            {
                // The comparison is ordinal, so "Tag" replacing "tag" counts as a change and
                // notifies.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDictionary<string, object> _additionalProperties = new Dictionary<string, object>();

        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties
        {
            get => _additionalProperties;
            set
            {
                // Dictionary does not override Equals, so this is a reference comparison. A
                // different dictionary with the same contents still notifies.
                if (Equals(AdditionalProperties, value)) return;
                _additionalProperties = value;
                OnPropertyChanged();
            }
        }
    }
}
