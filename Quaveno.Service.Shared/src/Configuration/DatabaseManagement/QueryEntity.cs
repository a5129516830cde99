/*
 * Query entity model in which each setter stores a new value only when it differs, and then raises
 * the inherited OnPropertyChanged with the property's name. ID and QueryType compare by value.
 * Name compares ordinally, so an edit that changes only the case counts as a change.
 */
using System.Collections.Generic;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration.DatabaseManagement.Enums;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    public class QueryEntity: DataValidatingModel, IEntity
    {
        private int _iD;
        private string _name;
        private QueryType _sourceType;
        private IList<QueryEntityColumn> _columns;

        public int ID 
        {
            get => _iD;
            set
            {
                if (_iD == value) return;
                _iD = value;
                OnPropertyChanged("ID");
            }
        }
        
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, System.StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public QueryType QueryType
        {
            get => _sourceType;
            set
            {
                if (_sourceType == value) return;
                _sourceType = value;
                OnPropertyChanged("QueryType");
            }
        }

        public IList<QueryEntityColumn> Columns
        {
            get => _columns;
            set
            {
                // This is object.Equals, not a comparison of contents. For List<T>, which keeps
                // reference equality, only assigning the very same instance is skipped. A new list
                // with identical columns still raises Columns, and editing items inside the list
                // raises nothing.
                if (Equals(Columns, value)) return;
                _columns = value;
                OnPropertyChanged("Columns");
            }
        }
    }
}
