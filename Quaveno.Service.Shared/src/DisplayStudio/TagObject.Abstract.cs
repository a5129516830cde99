/*
 * Base for display elements bound to a single Tag. It adds a size, an optional tag type and a
 * three-line tooltip built from the tag. A replaced Tag is handled as a Value change. Changes
 * named Value, LEU or UEU all call the empty OnDataValueChanged hook, which subclasses override.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public abstract class TagObject : PropertyChangedBaseObject<Tag>, ILayout
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double width;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double height;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private TagType? tagType;

        /// <summary>
        /// Defaults to 50 by 20. Subclass constructors run after this one and may overwrite these
        /// values.
        /// </summary>
        public TagObject()
        {
            Height = 20;
            Width = 50;
        }

        /// <summary>
        /// Example: a tag with Name "T1", Description "Flow" and EngUnits "m3/h" gives the three
        /// lines T1, Flow and m3/h. A null Description leaves an empty middle line.
        /// </summary>
        [IgnoreDataMember]
        public override object ToolTip =>
            Data is null ? "(null)" : $"{Data.Name}{Environment.NewLine}{Data.Description}{Environment.NewLine}{Data.EngUnits}";

        #region Properties

        [DataMember]
        [Display(Name = "Tag", GroupName = "Data", Order = -1)]
        public override Tag Data => base.Data;

        [DataMember]
        [Display(GroupName = "Layout")]
        public double Width
        {
            get => width;
            set
            {
                if (width == value) return;
                width = value;
                OnPropertyChanged(nameof(Width));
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
                OnPropertyChanged(nameof(Height));
            }
        }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public TagType? TagType
        {
            get => tagType;
            set
            {
                // Equals on the nullable values treats two nulls as equal, so clearing an already
                // cleared type raises nothing.
                if (Equals(TagType, value)) return;
                tagType = value;
                OnPropertyChanged(nameof(TagType));
            }
        }

        #endregion

        #region Base Member Overrides

        protected override void OnDataChanged()
        {
            base.OnDataChanged();
            OnDataPropertyChanged(Data, new PropertyChangedEventArgs("Value"));
        }

        protected override void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnDataPropertyChanged(sender, e);
            if (e.PropertyName == "Value") OnDataValueChanged();
            // LEU and UEU changes also reach the hook, so an override runs when either of these
            // limits changes as well as when Value changes. The other limits do not trigger it.
            if (e.PropertyName == "LEU" || e.PropertyName == "UEU") OnDataValueChanged();
        }

        protected virtual void OnDataValueChanged()
        {
        }

        #endregion
    }
}
