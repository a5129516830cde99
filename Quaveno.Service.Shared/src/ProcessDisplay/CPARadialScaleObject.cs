/*
 * Describes a radial scale element bound to a KPIValue, whose own settings are a font size and a
 * larger font size derived from it for the value text; UpdateData and Clone both carry just
 * FontSize.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class CPARadialScaleObject : CPAObject, ITransform, ITranslate, IScale, ILabel, IClone
    {
        private int fontSize;

        public CPARadialScaleObject()
        {
            Height = 250;
            Width = 250;
            FontSize = 18;
        }

        #region Public Members

        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get => fontSize;

            set
            {
                if (fontSize == value) return;

                fontSize = value;
                // ValueFontSize is computed from FontSize, so its change is raised here as well; a
                // binding to it would otherwise keep the old size.
                OnPropertyChanged("ValueFontSize");
                OnPropertyChanged("FontSize");
            }
        }

        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public int ValueFontSize => (int)(FontSize * 1.3);

        #endregion

        public override void UpdateData(object Object)
        {
            if (Object is CPARadialScaleObject newObj)
            {
                FontSize = newObj.FontSize;
            }
        }

        public object Clone()
        {
            return new CPARadialScaleObject
            {
                FontSize = this.FontSize
            };
        }
    }
}
