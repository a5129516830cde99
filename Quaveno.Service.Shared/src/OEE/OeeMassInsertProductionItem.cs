/*
 * Extends Production with the extra fields of one mass-insert row and implements IMassInsertItem.
 * Every setter compares the new value with its backing field and calls the inherited
 * OnPropertyChanged with the property name only when the value differs, so assigning the same
 * value again raises nothing. Int properties are compared with Equals. String properties use
 * ordinal comparison, which is case-sensitive and treats two nulls as equal. The change is stored
 * before the notification, so handlers see the new value.
 */
using System;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.OEE
{
    public class OeeMassInsertProductionItem : Production, IMassInsertItem
    {
        /// <summary>
        /// These backing fields have no initializers, so ints start at 0 and strings at null, and
        /// no notification is raised for those starting values.
        /// </summary>
        private int rowField;
        private string aPIErrorMessageField;
        private int opcGroupIdField;
        private string productionOpcGroupField;
        private string productionTagNameField;
        private string productionTagOpcAddressField;
        private int rangeMinField;
        private int rangeMaxField;

        public int Row
        {
            get { return rowField; }
            set
            {
                // The != true test is just a negation. When the value differs, the field is
                // written first and then the change is announced.
                if ((this.rowField.Equals(value) != true))
                {
                    this.rowField = value;
                    // The property name is passed as a string literal, so renaming this property
                    // means changing the literal as well, or listeners will watch the old name.
                    this.OnPropertyChanged("Row");
                }
            }
        }

        public string APIErrorMessage
        {
            get { return aPIErrorMessageField; }
            set
            {
                // Ordinal comparison treats "abc" and "ABC" as different, so a change in case
                // alone still notifies. Null to null is silent, while null to "" notifies.
                if ((string.Equals(this.aPIErrorMessageField, value, StringComparison.Ordinal) != true))
                {
                    this.aPIErrorMessageField = value;
                    this.OnPropertyChanged("APIErrorMessage");
                }
            }
        }

        public int OpcGroupId
        {
            get { return opcGroupIdField; }
            set
            {
                if ((this.opcGroupIdField.Equals(value) != true))
                {
                    this.opcGroupIdField = value;
                    this.OnPropertyChanged("OpcGroupId");
                }
            }
        }

        public string ProductionOpcGroup
        {
            get { return productionOpcGroupField; }
            set
            {
                if ((string.Equals(this.productionOpcGroupField, value, StringComparison.Ordinal) != true))
                {
                    this.productionOpcGroupField = value;
                    this.OnPropertyChanged("ProductionOpcGroup");
                }
            }
        }

        /// <summary>
        /// This property follows the same compare, store and notify pattern as the others.
        /// </summary>
        public string ProductionTagName
        {
            get
            {
                return this.productionTagNameField;
            }
            set
            {
                if ((string.Equals(this.productionTagNameField, value, StringComparison.Ordinal) != true))
                {
                    this.productionTagNameField = value;
                    this.OnPropertyChanged("ProductionTagName");
                }
            }
        }

        public string ProductionTagOpcAddress
        {
            get { return productionTagOpcAddressField; }
            set
            {
                if ((string.Equals(this.productionTagOpcAddressField, value, StringComparison.Ordinal) != true))
                {
                    this.productionTagOpcAddressField = value;
                    this.OnPropertyChanged("ProductionTagOpcAddress");
                }
            }
        }

        /// <summary>
        /// RangeMin and RangeMax are set independently and neither setter looks at the other, so
        /// each bound is stored exactly as given.
        /// </summary>
        public int RangeMin
        {
            get { return rangeMinField; }
            set
            {
                if ((this.rangeMinField.Equals(value) != true))
                {
                    this.rangeMinField = value;
                    this.OnPropertyChanged("RangeMin");
                }
            }
        }

        public int RangeMax
        {
            get { return rangeMaxField; }
            set
            {
                if ((this.rangeMaxField.Equals(value) != true))
                {
                    this.rangeMaxField = value;
                    this.OnPropertyChanged("RangeMax");
                }
            }
        }

    }
}
