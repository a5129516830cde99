/*
 * Describes one connection of a production element as a data contract. It holds an id and name, an
 * active flag, the producing element given both as a Guid and as an int id, a direction and
 * connection type, the attached expressions and grades, an edit-mode order and a combination flag.
 * It implements IConnectionSettings and IExpressionDtoContainer, so code working through those
 * interfaces reads and writes these same fields. Each setter assigns and raises OnPropertyChanged
 * with a literal name only when the value differs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

using Quaveno.Service.Shared.Common.Formulas;
using Quaveno.Service.Shared.Core.ProductionManagement.Expression;
using Quaveno.Service.Shared.ProductionManagement.Expression.Formula;
using Quaveno.Service.Shared.ProductionManagement.Expression;

namespace Quaveno.Service.Shared.ProductionManagement
{
    /// <summary>
    /// Connection element
    /// </summary>
    [DataContract]
    public class ConnectionElementDTO : DataValidatingModel, IConnectionSettings, IExpressionDtoContainer
    {
        private int id;
        private string name;
        private bool active;
        /// <summary>
        /// ProducingElement and ProducingElementId are stored separately. Setting one does not
        /// update the other, so callers that rely on both must set both.
        /// </summary>
        private System.Guid producingElement;
        private int producingElementId;
        private ConnectionDirection direction;
        private ConnectionType connectionType;
        /// <summary>
        /// Both lists are held by reference. Replacing a list notifies, adding to or removing from
        /// the current one does not, and a null list is accepted.
        /// </summary>
        private IList<ExpressionContainerDto> expressions;
        private IList<ProductionGradeDTO> grades;
        private int order;
        private bool isCombinationPossible;

        /// <summary>
        /// Unique identifier
        /// </summary>
        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id != value)
                {
                    id = value;
                    // Property names are literals here, so a rename of the property must also
                    // change this text, or subscribers will receive a name that no longer matches.
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Name
        /// </summary>
        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// True if setting is active
        /// </summary>
        [DataMember]
        public bool Active
        {
            get => active;
            set
            {
                // Setting Active to its current value raises nothing, so listeners see only real
                // switches between true and false.
                if (active != value)
                {
                    active = value;
                    OnPropertyChanged("Active");
                }
            }
        }

        /// <summary>
        /// Produced element type
        /// </summary>
        [DataMember]
        public System.Guid ProducingElement
        {
            get => producingElement;
            set
            {
                // Guid != compares the 16-byte value, so assigning a separate Guid with the same
                // value does not notify.
                if (producingElement != value)
                {
                    producingElement = value;
                    OnPropertyChanged("ProducingElement");
                }
            }
        }

        /// <summary>
        /// Produced element id
        /// </summary>
        [DataMember]
        public int ProducingElementId
        {
            get => producingElementId;
            set
            {
                if (producingElementId != value)
                {
                    producingElementId = value;
                    OnPropertyChanged("ProducingElementId");
                }
            }
        }

        /// <summary>
        /// Connection direction
        /// </summary>
        [DataMember]
        public ConnectionDirection Direction
        {
            get => direction;
            set
            {
                if (direction != value)
                {
                    direction = value;
                    OnPropertyChanged("Direction");
                }
            }
        }

        /// <summary>
        /// Gets or sets the connection type
        /// </summary>
        [DataMember]
        public ConnectionType ConnectionType
        {
            get { return connectionType; }
            set 
            {
                // Enums compare by numeric value, so two enum names that share a number count as
                // the same value and do not notify.
                if (connectionType != value)
                {
                    connectionType = value;
                    OnPropertyChanged("ConnectionType");
                };
            }
        }

        /// <summary>
        /// Gets or sets expressions
        /// </summary>
        [DataMember]
        public IList<ExpressionContainerDto> Expressions
        {
            get => expressions;
            set
            {
                if (expressions != value)
                {
                    expressions = value;
                    OnPropertyChanged("Expressions");
                }
            }
        }

        /// <summary>
        /// Gets or sets grades
        /// </summary>
        [DataMember]
        public IList<ProductionGradeDTO> Grades
        {
            get => grades;
            set
            {
                if (grades != value)
                {
                    grades = value;
                    OnPropertyChanged("Grades");
                }
            }
        }

        /// <summary>
        /// Order in edit mode
        /// </summary>
        [DataMember]
        public int Order
        {
            get => order;
            set
            {
                // Order is a plain int with no range check here, so negative or duplicate orders
                // across connections are stored as given.
                if (order != value)
                {
                    order = value;
                    OnPropertyChanged("Order");
                }
            }
        }

        /// <summary>
        /// Gets/sets if the combination is possible
        /// </summary>
        [DataMember]
        public bool IsCombinationPossible
        {
            get => isCombinationPossible;
            set
            {
                // The same guard applies to the combination flag, which stays false until true is
                // assigned.
                if (isCombinationPossible != value)
                {
                    isCombinationPossible = value;
                    OnPropertyChanged("IsCombinationPossible");
                }
            }
        }
    }
}
