/*
 * Saved search over a query entity. It holds a name, an optional where clause, the selected
 * columns, field values, public and default flags, and who created and last edited it, with
 * timestamps. Every setter returns early when the value is unchanged; otherwise it stores the
 * value and raises OnPropertyChanged with the property's name, so bound views refresh only on real
 * edits. Strings compare ordinally and value types by equality. The two collection properties
 * compare with object.Equals, so they are skipped only when the same instance is assigned again.
 */
using System;
using System.Collections.Generic;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Configuration.DatabaseManagement
{
    public class QuerySearch : DataValidatingModel, IEntity
    {
        private int iD;
        private int entityId;
        private string name;
        private string whereCondition;
        private ICollection<string> columns;
        private Dictionary<string, string> fields;
        private bool isPublic;
        private bool isDefault;
        private int createdBy;
        private DateTime createdTimestamp;
        private int editedBy;
        private DateTime editedTimestamp;

        public int ID {
            get => iD;
            set {
                if(iD == value ) return;
                iD = value;
                OnPropertyChanged("ID");
            } 
        }

        public int EntityId {
            get => entityId;
            set {
                if(entityId == value ) return;
                entityId = value;
                OnPropertyChanged("EntityId");
            } 
        }

        public string Name {
            get => name;
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged("Name");
            }
        }

        public string WhereCondition {
            // Read back exactly as stored, so quoted literals keep their case.
            get => whereCondition;
            set
            {
                // Compared against the raw stored text, so a case-only change counts as a
                // change.
                if (string.Equals(whereCondition, value, StringComparison.Ordinal)) return;
                whereCondition = value;
                // HasWhereCondition is computed from this field, so its notification is raised
                // here as well; without it, views bound to the flag would keep showing the old
                // state.
                OnPropertyChanged("HasWhereCondition");
                OnPropertyChanged("WhereCondition");
            } 
        }

        /// <summary>
        /// Null and empty both give false. For null, the ?. yields a null int, and comparing that
        /// with 0 is false; for "", the length is 0. A condition made of a single space gives true.
        /// </summary>
        public bool HasWhereCondition => WhereCondition?.Length > 0;

        public ICollection<string> Columns {
            get => columns;
            set {
                // For collection types without their own Equals, only reassigning the same
                // instance is skipped, and adding or removing items raises nothing.
                if(Equals(Columns, value)) return;
                columns = value;
                OnPropertyChanged("Columns");
            } 
        }

        public Dictionary<string, string> Fields {
            get => fields;
            set {
                // Same reference check as Columns: changing entries inside the dictionary does not
                // raise Fields.
                if(Equals(Fields, value)) return;
                fields = value;
                OnPropertyChanged("Fields");
            } 
        }

        public bool IsPublic { get => isPublic;
            set {
                if(isPublic == value ) return;
                isPublic = value;
                OnPropertyChanged("IsPublic");
            } 
        }

        public bool IsDefault { get => isDefault;
            set {
                if(isDefault == value ) return;
                isDefault = value;
                OnPropertyChanged("IsDefault");
            } 
        }

        public int CreatedBy { get => createdBy;
            set {
                if(createdBy == value ) return;
                createdBy = value;
                OnPropertyChanged("CreatedBy");
            } 
        }

        public DateTime CreatedTimestamp { get => createdTimestamp;
            set 
            {
                // DateTime.Equals compares ticks only, so two timestamps that differ only in Kind
                // count as equal and raise nothing.
                if(DateTime.Equals(createdTimestamp,value)) return;
                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            } 
        }

        public int EditedBy { get => editedBy;
            set {
                if(editedBy == value ) return;
                editedBy = value;
                OnPropertyChanged("EditedBy");
            } 
        }

        public DateTime EditedTimestamp { get => editedTimestamp;
            set 
            {
                if(DateTime.Equals(editedTimestamp,value)) return;
                editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            } 
        }
    }
}
