/*
 * Describes one stored display: its name, raw file bytes and diagram text, a byte count for each,
 * its width and height, an int background colour and the last editor and edit time. Every setter
 * skips equal values, and otherwise it stores the new value and raises OnPropertyChanged. The two
 * count setters also raise the event for the computed Size, which is the larger of the two counts.
 * Name carries data-annotation limits that a validator can check, and the class is exposed through
 * the IItem, IEntity<int> and IName contracts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public class Model : DataValidatingModel, IItem, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Name;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] _FileContent;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FileContentLength;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _DiagramSize;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _Width;

        /// <summary>
        /// Height starts at 1080 while Width starts as null. A field initializer does not run when
        /// DataContractSerializer creates the object, so deserialized instances take both values
        /// only from the payload.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double? _Height = 1080;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _EditedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EditedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _EditedTimestamp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _BackgroundColor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Diagram;

        #region "Properties"

        [DataMember]
        public int ID
        {
            get { return _Id; }
            set
            {
                if (_Id == value) return;
                _Id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Declares Name as required and at most 60 characters. These attributes do nothing by
        /// themselves and take effect only where the annotations are validated.
        /// </summary>
        [Required]
        [StringLength(60)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                if (string.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        
        [DataMember]
        public byte[] FileContent
        {
            get { return _FileContent; }
            set
            {
                // Arrays do not override Equals, so this is a reference check, and assigning a new
                // array with identical bytes still raises the event. FileContentLength and Size do
                // not change when this array is set.
                if (Equals(_FileContent, value)) return;
                _FileContent = value;
                OnPropertyChanged(nameof(FileContent));
            }
        }

        /// <summary>
        /// Not serialized and derived on each read. For example, FileContentLength 500 and
        /// DiagramSize 1200 give Size 1200, and two zero counts give 0.
        /// </summary>
        [IgnoreDataMember]
        public int Size => Math.Max(FileContentLength, DiagramSize);

        [DataMember]
        public int FileContentLength
        {
            get => _FileContentLength;
            set
            {
                if (_FileContentLength == value) return;
                _FileContentLength = value;
                // Size depends on this value, so its change is announced too. Without this, a
                // listener bound only to Size would never see the new maximum.
                OnPropertyChanged(nameof(Size));
                OnPropertyChanged(nameof(FileContentLength));
            }
        }

        [DataMember]
        public int DiagramSize
        {
            get => _DiagramSize;
            set
            {
                if (_DiagramSize == value) return;
                _DiagramSize = value;
                OnPropertyChanged(nameof(Size));
                OnPropertyChanged(nameof(DiagramSize));
            }
        }

        [DataMember]
        public double? Height
        {
            get { return _Height; }
            set
            {
                // Uses lifted nullable comparison: null equals null, while null against 1080 is
                // unequal, so clearing Height raises the event.
                if (Height == value) return;
                _Height = value;
                OnPropertyChanged(nameof(Height));
            }
        }
        [DataMember]
        public double? Width
        {
            get { return _Width; }
            set
            {
                if (Width == value) return;
                _Width = value;
                OnPropertyChanged(nameof(Width));
            }
        }

        [DataMember]
        public int EditedBy
        {
            get { return _EditedBy; }
            set
            {
                if (_EditedBy == value) return;
                _EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DataMember]
        public string EditedByName
        {
            get { return _EditedByName; }
            set
            {
                if (string.Equals(_EditedByName, value, StringComparison.Ordinal)) return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        [DataMember]
        public DateTime EditedTimestamp
        {
            get { return _EditedTimestamp; }
            set
            {
                if (DateTime.Equals(_EditedTimestamp, value)) return;
                _EditedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        /// <summary>
        /// Held as an int, unlike the string colours of the label objects, and nothing here
        /// interprets its encoding.
        /// </summary>
        [DataMember]
        public int BackgroundColor
        {
            get { return _BackgroundColor; }
            set
            {
                if (_BackgroundColor == value) return;
                _BackgroundColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }
        [DataMember]
        public string Diagram
        {
            get { return _Diagram; }
            set
            {
                if (string.Equals(_Diagram, value, StringComparison.Ordinal)) return;
                _Diagram = value;
                OnPropertyChanged(nameof(Diagram));
            }
        }
        #endregion
    }
}
