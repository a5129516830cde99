/*
 * Discrete value defined by a tag's text, with origin "TAG"; the text is required and must not be
 * empty.
 */
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.DiscreteValues
{
    public class TagDiscreteValue : AbstractDiscreteValue
    {
        private string _stringValue;

        public override string Origin => "TAG";

        /// <summary>
        /// With AllowEmptyStrings false, null, empty and whitespace-only text all fail validation.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string StringValue { 
            get => _stringValue;
            set
            {
                // The comparison is ordinal, so a change of case alone raises StringValue and also
                // counts as different text in the duplicate checks.
                if (string.Equals(_stringValue, value, System.StringComparison.Ordinal)) return;
                _stringValue = value;
                OnPropertyChanged("StringValue");
            } 
        }
    }
}
