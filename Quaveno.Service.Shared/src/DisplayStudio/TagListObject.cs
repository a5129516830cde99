/*
 * Wraps a TagList as a sized layout element and exposes it both as the serialized Data and as the
 * editable TagList property. OnDataChanged turns a replaced list into a "Data" property change.
 * OnDataPropertyChanged passes any change named "Data" on to the empty OnDataValueChanged hook,
 * which subclasses override to react.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public class TagListObject : PropertyChangedBaseObject<TagList>, ILayout
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double width;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double height;


        /// <summary>
        /// Shows the list's name, or the text "(null)" when no list is assigned. It is recomputed
        /// on each read, so the TagList setter raises a ToolTip change itself.
        /// </summary>
        [IgnoreDataMember]
        public override object ToolTip => TagList?.Name ?? "(null)";

        [DataMember]
        [Display(AutoGenerateField = false)]
        public override TagList Data => base.Data;

        /// <summary>
        /// Alias of Data for property editors, kept out of the contract because Data already
        /// carries the list. Equals returns early for the same or an equal list, and then neither
        /// notification fires.
        /// </summary>
        [IgnoreDataMember]
        [Display(Name = "TagList", GroupName = "Data", Order = -1)]
        public TagList TagList
        {
            get => Data;
            set
            {
                if (Equals(TagList, value)) return;
                Data = value;
                OnPropertyChanged(nameof(ToolTip));
                OnPropertyChanged(nameof(TagList));
            }
        }

        #region Properties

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

        #endregion

        public TagListObject()
        {
            Height = 20;
            Width = 50;
        }

        #region Base Member Overrides

        protected override void OnDataChanged()
        {
            base.OnDataChanged();
            OnDataPropertyChanged(this, new PropertyChangedEventArgs("Data"));
        }

        protected override void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnDataPropertyChanged(sender, e);
            if (e.PropertyName == "Data") OnDataValueChanged();
        }

        /// <summary>
        /// Empty hook that OnDataPropertyChanged calls for a change named "Data". Subclasses
        /// override it to react to a new list.
        /// </summary>
        protected virtual void OnDataValueChanged()
        {
        }

        #endregion
    }
}
