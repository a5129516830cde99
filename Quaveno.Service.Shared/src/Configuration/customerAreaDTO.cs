using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// No member here has an Order, so the data contract serializer writes them in alphabetical
    /// order. Renaming a property changes both its position and its name on the wire.
    /// </summary>
    [DataContract]
    public class CustomerAreaDTO : DataValidatingModel, IItem, IEntity, Common.IRatable
    {

        /// <summary>
        /// The identifier
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int id;
        /// <summary>
        /// The name
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string name;
        /// <summary>
        /// The number
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int number;
        /// <summary>
        /// The production
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? production;
        /// <summary>
        /// The production eu
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string productionEU;
        /// <summary>
        /// The customerProcess
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string customerProcess;
        /// <summary>
        /// The mill line
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string millLine;
        /// <summary>
        /// The control room phone number
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string controlRoomPhoneNumber;
        /// <summary>
        /// The manager
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string manager;
        /// <summary>
        /// The process engineer
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string processEngineer;
        /// <summary>
        /// The maintenance responsible
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string maintenanceResponsible;
        /// <summary>
        /// The follow up user1
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string followUpUser1;
        /// <summary>
        /// The follow up user2
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string followUpUser2;
        /// <summary>
        /// The follow up user3
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string followUpUser3;
        /// <summary>
        /// The production priority level
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double productionPriorityLevel;
        /// <summary>
        /// The cost priority level
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double costPriorityLevel;
        /// <summary>
        /// The quality priority level
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double qualityPriorityLevel;
        /// <summary>
        /// The environmental priority level
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double environmentalPriorityLevel;
        /// <summary>
        /// The safety priority level
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double safetyPriorityLevel;
        /// <summary>
        /// The shift
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string shift;
        /// <summary>
        /// The cost center
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string costCenter;
        /// <summary>
        /// The edited by name
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string editedByName;
        /// <summary>
        /// The time when it was last edited
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;
        /// <summary>
        /// The rating
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RatingDTO rating;
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                // The same equality guard is used by every setter, so a notification always means
                // the stored value changed.
                if (id == value)
                    return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [DataMember]
        [Display(Name = "Name", ResourceType = typeof(GalraTec.Strings))]
        public string Name
        {
            // The Display names are resource keys that are looked up in Strings, and each key must
            // exist there for its label to show.
            get => name;
            set
            {
                if (String.Equals(name, value))
                    return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        [DataMember]
        [Display(Name = "CustomerAreaNumber", ResourceType = typeof(GalraTec.Strings))]
        public int AreaNumber
        {
            // The field is named number, but the property and its notification use AreaNumber, and
            // that name is what goes on the wire.
            get => number;
            set
            {
                if (number == value)
                    return;
                number = value;
                OnPropertyChanged(nameof(AreaNumber));
            }
        }

        /// <summary>
        /// Gets or sets the production.
        /// </summary>
        /// <value>The production.</value>
        [DataMember]
        [Display(Name = "Production", ResourceType = typeof(GalraTec.Strings))]
        public double? Production
        {
            get => production;
            set
            {
                // Nullable.Equals treats two nulls as equal and a null against a value as
                // different. Setting null when the value is already null raises nothing.
                if (Nullable.Equals(Production, value))
                    return;
                production = value;
                OnPropertyChanged(nameof(Production));
            }
        }

        /// <summary>
        /// Gets or sets the production eu.
        /// </summary>
        /// <value>The production eu.</value>
        [DataMember]
        [Display(Name = "ProductionEU", ResourceType = typeof(GalraTec.Strings))]
        public string ProductionEu
        {
            get => productionEU;
            set
            {
                // Ordinal comparison: "t" and "T" differ, and each change raises ProductionEu.
                if (String.Equals(productionEU, value))
                    return;
                productionEU = value;
                OnPropertyChanged(nameof(ProductionEu));
            }
        }

        /// <summary>
        /// Gets or sets the customer process.
        /// </summary>
        /// <value>The customer process.</value>
        [DataMember]
        [Display(Name = "CustomerProcess", ResourceType = typeof(GalraTec.Strings))]
        public string CustomerProcess
        {
            get => customerProcess;
            set
            {
                if (String.Equals(customerProcess, value))
                    return;
                customerProcess = value;
                OnPropertyChanged(nameof(CustomerProcess));
            }
        }

        /// <summary>
        /// Gets or sets the mill line.
        /// </summary>
        /// <value>The mill line.</value>
        [DataMember]
        [Display(Name = "MillLine", ResourceType = typeof(GalraTec.Strings))]
        public string MillLine
        {
            get => millLine;
            set
            {
                if (String.Equals(millLine, value))
                    return;
                millLine = value;
                OnPropertyChanged(nameof(MillLine));
            }
        }

        /// <summary>
        /// Gets or sets the control room phone number.
        /// </summary>
        /// <value>The control room phone number.</value>
        [DataMember]
        [Display(Name = "ControlRoomPhoneNumber", ResourceType = typeof(GalraTec.Strings))]
        public string ControlRoomPhoneNumber
        {
            // The phone number is kept as free text, with no validation attributes on it.
            get => controlRoomPhoneNumber;
            set
            {
                if (String.Equals(controlRoomPhoneNumber, value))
                    return;
                controlRoomPhoneNumber = value;
                OnPropertyChanged(nameof(ControlRoomPhoneNumber));
            }
        }

        /// <summary>
        /// Gets or sets the manager.
        /// </summary>
        /// <value>The manager.</value>
        [DataMember]
        [Display(Name = "Manager", ResourceType = typeof(GalraTec.Strings))]
        public string Manager
        {
            get => manager;
            set
            {
                if (String.Equals(manager, value))
                    return;
                manager = value;
                OnPropertyChanged(nameof(Manager));
            }
        }

        /// <summary>
        /// Gets or sets the process engineer.
        /// </summary>
        /// <value>The process engineer.</value>
        [DataMember]
        [Display(Name = "ProcessEngineer", ResourceType = typeof(GalraTec.Strings))]
        public string ProcessEngineer
        {
            get => processEngineer;
            set
            {
                if (String.Equals(processEngineer, value))
                    return;
                processEngineer = value;
                OnPropertyChanged(nameof(ProcessEngineer));
            }
        }

        /// <summary>
        /// Gets or sets the maintenance responsible.
        /// </summary>
        /// <value>The maintenance responsible.</value>
        [DataMember]
        [Display(Name = "MaintenanceResponsible", ResourceType = typeof(GalraTec.Strings))]
        public string MaintenanceResponsible
        {
            get => maintenanceResponsible;
            set
            {
                if (String.Equals(maintenanceResponsible, value))
                    return;
                maintenanceResponsible = value;
                OnPropertyChanged(nameof(MaintenanceResponsible));
            }
        }

        /// <summary>
        /// Gets or sets the follow up user1.
        /// </summary>
        /// <value>The follow up user1.</value>
        [DataMember]
        [Display(Name = "FollowUpUser1", ResourceType = typeof(GalraTec.Strings))]
        public string FollowUpUser1
        {
            get => followUpUser1;
            set
            {
                // The three follow-up users are independent strings. Nothing enforces that they
                // are distinct or filled in order.
                if (String.Equals(followUpUser1, value))
                    return;
                followUpUser1 = value;
                OnPropertyChanged(nameof(FollowUpUser1));
            }
        }

        /// <summary>
        /// Gets or sets the follow up user2.
        /// </summary>
        /// <value>The follow up user2.</value>
        [DataMember]
        [Display(Name = "FollowUpUser2", ResourceType = typeof(GalraTec.Strings))]
        public string FollowUpUser2
        {
            get => followUpUser2;
            set
            {
                if (String.Equals(followUpUser2, value))
                    return;
                followUpUser2 = value;
                OnPropertyChanged(nameof(FollowUpUser2));
            }
        }

        /// <summary>
        /// Gets or sets the follow up user3.
        /// </summary>
        /// <value>The follow up user3.</value>
        [DataMember]
        [Display(Name = "FollowUpUser3", ResourceType = typeof(GalraTec.Strings))]
        public string FollowUpUser3
        {
            get => followUpUser3;
            set
            {
                if (String.Equals(followUpUser3, value))
                    return;
                followUpUser3 = value;
                OnPropertyChanged(nameof(FollowUpUser3));
            }
        }

        /// <summary>
        /// Gets or sets the production priority level.
        /// </summary>
        /// <value>The production priority level.</value>
        [DataMember]
        [Display(Name = "ProductionPriorityLevel", ResourceType = typeof(GalraTec.Strings))]
        public double ProductionPriorityLevel
        {
            get => productionPriorityLevel;
            set
            {
                // Exact double comparison: NaN never equals itself, so assigning NaN raises a
                // notification every time, and 0.0 and -0.0 count as equal.
                if (productionPriorityLevel == value)
                    return;
                productionPriorityLevel = value;
                OnPropertyChanged(nameof(ProductionPriorityLevel));
            }
        }

        /// <summary>
        /// Gets or sets the cost priority level.
        /// </summary>
        /// <value>The cost priority level.</value>
        [DataMember]
        [Display(Name = "CostPriorityLevel", ResourceType = typeof(GalraTec.Strings))]
        public double CostPriorityLevel
        {
            get => costPriorityLevel;
            set
            {
                // The same exact double comparison applies. No range is enforced on any priority
                // level.
                if (costPriorityLevel == value)
                    return;
                costPriorityLevel = value;
                OnPropertyChanged(nameof(CostPriorityLevel));
            }
        }

        /// <summary>
        /// Gets or sets the quality priority level.
        /// </summary>
        /// <value>The quality priority level.</value>
        [DataMember]
        [Display(Name = "QualityPriorityLevel", ResourceType = typeof(GalraTec.Strings))]
        public double QualityPriorityLevel
        {
            get => qualityPriorityLevel;
            set
            {
                // The same exact double comparison applies. Values that differ only in a late
                // digit still count as a change.
                if (qualityPriorityLevel == value)
                    return;
                qualityPriorityLevel = value;
                OnPropertyChanged(nameof(QualityPriorityLevel));
            }
        }

        /// <summary>
        /// Gets or sets the environmental priority level.
        /// </summary>
        /// <value>The environmental priority level.</value>
        [DataMember]
        [Display(Name = "EnvironmentalPriorityLevel", ResourceType = typeof(GalraTec.Strings))]
        public double EnvironmentalPriorityLevel
        {
            get => environmentalPriorityLevel;
            set
            {
                // The same exact double comparison applies, including the NaN behavior.
                if (environmentalPriorityLevel == value)
                    return;
                environmentalPriorityLevel = value;
                OnPropertyChanged(nameof(EnvironmentalPriorityLevel));
            }
        }

        /// <summary>
        /// Gets or sets the safety priority level.
        /// </summary>
        /// <value>The safety priority level.</value>
        [DataMember]
        [Display(Name = "SafetyPriorityLevel", ResourceType = typeof(GalraTec.Strings))]
        public double SafetyPriorityLevel
        {
            get => safetyPriorityLevel;
            set
            {
                // The same exact double comparison applies, including the NaN behavior.
                if (safetyPriorityLevel == value)
                    return;
                safetyPriorityLevel = value;
                OnPropertyChanged(nameof(SafetyPriorityLevel));
            }
        }

        /// <summary>
        /// Gets or sets the shift.
        /// </summary>
        /// <value>The shift.</value>
        [DataMember]
        [Display(Name = "Shift", ResourceType = typeof(GalraTec.Strings))]
        public string Shift
        {
            get => shift;
            set
            {
                if (String.Equals(shift, value))
                    return;
                shift = value;
                OnPropertyChanged(nameof(Shift));
            }
        }

        /// <summary>
        /// Gets or sets the cost center.
        /// </summary>
        /// <value>The cost center.</value>
        [DataMember]
        [Display(Name = "CostCenter", ResourceType = typeof(GalraTec.Strings))]
        public string CostCenter
        {
            get => costCenter;
            set
            {
                if (String.Equals(costCenter, value))
                    return;
                costCenter = value;
                OnPropertyChanged(nameof(CostCenter));
            }
        }


        /// <summary>
        /// Gets or sets the name of the edited by.
        /// </summary>
        /// <value>The name of the edited by.</value>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            // The Display key is "EditedBy" although the property holds a name. This class has no
            // numeric EditedBy.
            get => editedByName;
            set
            {
                if (String.Equals(editedByName, value))
                    return;
                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        /// <summary>
        /// Gets or sets the edited timestamp.
        /// </summary>
        /// <value>The edited timestamp.</value>
        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // The comparison uses ticks only. Kind is ignored.
                if (DateTime.Equals(editedTimestamp, value))
                    return;
                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        /// <value>The rating.</value>
        [DataMember]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public RatingDTO Rating
        {
            // The rating is held by reference, so changes made inside it do not pass through this
            // setter.
            get => rating;
            set
            {
                // object.Equals defers to RatingDTO's own Equals. Without an override, that
                // compares references, so an equal but distinct instance raises a notification.
                if (Equals(rating, value))
                    return;
                rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }
    }
}
