/*
 * Bundles a report id with its collection of Header entries as a serializable model that raises
 * change notifications; both setters skip equal values before they store the value and call
 * OnPropertyChanged.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Reporting
{
    [DataContract]
    public class ReportParams : DataValidatingModel
    {
        private int _idReport;
        private ICollection<Header> _headers;

        [DataMember(Order = 1)]
        public int IdReport
        {
            get { return _idReport; }
            set
            {
                if (_idReport == value) return;
                _idReport = value;
                OnPropertyChanged(nameof(IdReport));
            }
        }

        [DataMember(Order = 2)]
        public ICollection<Header> Headers
        {
            get { return _headers; }
            set
            {
                // This is object.Equals on the current and new collection, so unless the
                // collection type overrides Equals, only the same instance counts as unchanged.
                if (Equals(Headers, value)) return;
                _headers = value;
                OnPropertyChanged(nameof(Headers));
            }
        }
    }
}
