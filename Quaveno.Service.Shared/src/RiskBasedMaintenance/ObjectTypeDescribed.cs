/*
 * Carries only an object type's ID, name and description as a data-contract class. Each setter
 * compares by value, ordinally for strings, and calls the inherited OnPropertyChanged with its
 * property name only when the value differs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// There is no ToString override, so an instance prints as its type name rather than as name
    /// and description.
    /// </summary>
    [DataContract]
    public class ObjectTypeDescribed : Ralronix.Domain.Common.DataValidatingModel, IDescribedItem
    {
        private int _id;
        private string _name;
        private string _description;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Unlike ObjectType.Name, this property has no MaxLength or Required attributes, so
        /// validation sets no limit on it.
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                if (!string.Equals(_name, value, StringComparison.Ordinal))
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        [DataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                if (!string.Equals(_description, value, StringComparison.Ordinal))
                {
                    _description = value;
                    OnPropertyChanged("Description");
                }
            }
        }
    }
}
