/*
 * Serves as the abstract base for elements bound to a KPIValue, adding a layout size, a tooltip
 * taken from the bound value and a single hook for subclasses. When Data changes, OnDataChanged
 * announces a new ToolTip. If Data is present, it also routes a synthetic "Value" property change
 * through OnDataPropertyChanged, which in turn calls OnDataValueChanged. Subclasses override
 * OnDataValueChanged to react both to a new Data object and to any property change that reaches
 * OnDataPropertyChanged.
 */
using Ralronix.Domain.Common;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public abstract class CPAObject : PropertyChangedBaseObject<KPIValue>, ILayout
    {
        private double width;
        private double height;

        #region Public Members

        /// <summary>
        /// Returns the bound value itself, or the text "(null)" when no Data is set; excluded from
        /// serialisation because it is derived.
        /// </summary>
        [IgnoreDataMember]
        public override object ToolTip
        {
            get
            {
                if (Data != null)
                {
                    return Data.Value;
                }
                else
                {
                    return "(null)";
                }
            }
        }

        /// <summary>
        /// Overridden only to attach serialisation and editor attributes; the getter passes
        /// straight through to the base.
        /// </summary>
        [DataMember]
        [Display(Name = "KPIValue", GroupName = "Data", Order = -1)]
        public override KPIValue Data 
        {
            get => base.Data;
        }

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Width
        {
            get => width;

            set
            {
                if (width == value) return;

                width = value;
                OnPropertyChanged("Width");
            }
        }

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Height
        {
            get => height;

            set
            {
                if (height == value) return;

                height = value;
                OnPropertyChanged("Height");
            }
        }

        #endregion

        public CPAObject()
        {
            Height = 20;
            Width = 50;
        }

        protected override void OnDataChanged()
        {
            base.OnDataChanged();

            OnPropertyChanged("ToolTip");
            if (Data != null)
                OnDataPropertyChanged(Data, new System.ComponentModel.PropertyChangedEventArgs("Value"));
        }

        protected override void OnDataPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnDataPropertyChanged(sender, e);

            OnDataValueChanged();
        }

        protected virtual void OnDataValueChanged()
        {  }
    }
}
