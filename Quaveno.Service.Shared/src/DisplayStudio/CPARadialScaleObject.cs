/*
 * Serializable radial-scale display object whose only own state is a font size; the constructor
 * starts it at 250 by 250 with font size 18. UpdateData and Clone carry FontSize alone across, so
 * a clone keeps the constructor's 250 by 250 size rather than the source's size.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public class CPARadialScaleObject : CPAObject, ITransform, ITranslate, IScale, ILabel, IClone
    {
        private int _fontSize;

        public CPARadialScaleObject()
        {
            Height = 250;
            Width = 250;
            FontSize = 18;
        }

        #region Label

        /// <summary>
        /// FontSize of Text
        /// </summary>
        [DataMember]
        [Display(GroupName = "Text")]
        public int FontSize
        {
            get => _fontSize;
            set
            {
                if (_fontSize == value) return;
                _fontSize = value;
                // ValueFontSize has no setter, so this setter also raises its change; for example,
                // 18 gives (int)(18 * 1.3) = (int)23.4 = 23.
                OnPropertyChanged(nameof(ValueFontSize));
                OnPropertyChanged(nameof(FontSize));
            }
        }

        /// <inheritdoc />
        [IgnoreDataMember]
        [Display(AutoGenerateField = false)]
        public int ValueFontSize => (int) (FontSize * 1.3);

        #endregion

        #region Overrides

        /// <inheritdoc />
        public override void UpdateData(object @object)
        {
            if (@object is CPARadialScaleObject vO)
            {
                FontSize = vO.FontSize;
            }
        }

        /// <inheritdoc />
        public object Clone()
        {
            return new CPARadialScaleObject()
            {
                FontSize = FontSize
            };
        }

        #endregion
    }
}
