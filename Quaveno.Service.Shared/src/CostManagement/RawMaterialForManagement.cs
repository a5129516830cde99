/*
 * Holds one raw material entry with identifying text, five optional amounts and a total, a
 * row-details flag, and two child lists of controls and variables. Each setter stores a value and
 * calls OnPropertyChanged from DataValidatingModel only when it differs from the current one. The
 * setters compare in three ways: ordinal string equality, Nullable<float>.Equals for the amounts,
 * and reference inequality for the lists. The type has no DataContract or validation attributes,
 * and Total is stored like the other amounts instead of being computed from them.
 */
namespace Quaveno.Service.Shared.CostManagement
{
    using System.Collections.Generic;

    using Ralronix.Domain.Common;

    /// <summary>
    /// An raw material for the management.
    /// </summary>
    public class RawMaterialForManagement : DataValidatingModel
    {
        private int id;

        private string group;

        private string type;

        private string tagName;

        private string description;

        private float? cost;

        private float? savings;

        private float? losses;

        private float? opportunities;

        private float? outperform;

        private float? total;

        private bool rowDetailsVisible;

        /// <summary>
        /// Both lists start null, so Controls and Variables return null until a list is assigned.
        /// </summary>
        private IList<RawMaterialForManagementControls> controls;
        private IList<RawMaterialForManagementVariables> variables;

        public int Id
        {
            get
            {
                return this.id;
            }

            set
            {
                if (this.id != value)
                {
                    // Only a different ID is stored; assigning the same value skips
                    // OnPropertyChanged.
                    this.id = value;
                    this.OnPropertyChanged(nameof(this.Id));
                }
            }
        }

        public string Group
        {
            get
            {
                return this.group;
            }

            set
            {
                // Ordinal and case-sensitive: "A" to "a" is a change, and so is null to an empty
                // string.
                if (!string.Equals(this.group, value, System.StringComparison.Ordinal))
                {
                    this.group = value;
                    this.OnPropertyChanged(nameof(this.Group));
                }
            }
        }

        public string Type
        {
            get
            {
                return this.type;
            }

            set
            {
                if (!string.Equals(this.type, value, System.StringComparison.Ordinal))
                {
                    this.type = value;
                    this.OnPropertyChanged(nameof(this.Type));
                }
            }
        }

        public string TagName
        {
            get
            {
                return this.tagName;
            }

            set
            {
                if (!string.Equals(this.tagName, value, System.StringComparison.Ordinal))
                {
                    this.tagName = value;
                    this.OnPropertyChanged(nameof(this.TagName));
                }
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                if (!string.Equals(this.description, value, System.StringComparison.Ordinal))
                {
                    this.description = value;
                    this.OnPropertyChanged(nameof(this.Description));
                }
            }
        }

        public float? Cost
        {
            get
            {
                return this.cost;
            }

            set
            {
                // Nullable<float>.Equals treats two NaN values as equal, unlike the != used in
                // RawMaterialDetail, so assigning NaN twice notifies only once. Null against null
                // is also equal.
                if (!this.cost.Equals(value))
                {
                    this.cost = value;
                    this.OnPropertyChanged(nameof(this.Cost));
                }
            }
        }

        public float? Savings
        {
            get
            {
                return this.savings;
            }

            set
            {
                // Example: 0 to 0f is no change, but 0 to null is a change, since a nullable
                // without a value equals only null.
                if (!this.savings.Equals(value))
                {
                    this.savings = value;
                    this.OnPropertyChanged(nameof(this.Savings));
                }
            }
        }

        public float? Losses
        {
            get
            {
                return this.losses;
            }

            set
            {
                if (!this.losses.Equals(value))
                {
                    this.losses = value;
                    this.OnPropertyChanged(nameof(this.Losses));
                }
            }
        }

        public float? Opportunities
        {
            get
            {
                return this.opportunities;
            }

            set
            {
                // Same Equals rule as Cost and the other amounts.
                if (!this.opportunities.Equals(value))
                {
                    this.opportunities = value;
                    this.OnPropertyChanged(nameof(this.Opportunities));
                }
            }
        }

        public float? Outperform
        {
            get
            {
                return this.outperform;
            }

            set
            {
                if (!this.outperform.Equals(value))
                {
                    this.outperform = value;
                    this.OnPropertyChanged(nameof(this.Outperform));
                }
            }
        }


        public float? Total
        {
            get
            {
                return this.total;
            }

            set
            {
                // Stored as given; setting Cost, Savings, Losses, Opportunities or Outperform does
                // not recompute Total.
                if (!this.total.Equals(value))
                {
                    this.total = value;
                    this.OnPropertyChanged(nameof(this.Total));
                }
            }
        }

        public bool RowDetailsVisible
        {
            get
            {
                return this.rowDetailsVisible;
            }

            set
            {
                // Plain bool comparison; this flag has no effect on any other property here.
                if (this.rowDetailsVisible != value)
                {
                    this.rowDetailsVisible = value;
                    this.OnPropertyChanged(nameof(this.RowDetailsVisible));
                }
            }
        }

        public IList<RawMaterialForManagementControls> Controls
        {
            get
            {
                return this.controls;
            }

            set
            {
                // Reference comparison: adding or removing items in the current list never reaches
                // this setter, while assigning a different list with the same items is still
                // announced.
                if (this.Controls != value)
                {
                    this.controls = value;
                    this.OnPropertyChanged(nameof(this.Controls));
                }
            }
        }

        public IList<RawMaterialForManagementVariables> Variables
        {
            get
            {
                return this.variables;
            }

            set
            {
                // Same reference rule as Controls: only replacing the list object triggers
                // OnPropertyChanged.
                if (this.Variables != value)
                {
                    this.variables = value;
                    this.OnPropertyChanged(nameof(this.Variables));
                }
            }
        }
    }

}
