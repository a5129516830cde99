/*
 * Defines the base layer for display objects. BaseObject keeps an identity, a tool tip, position
 * offsets, scale, rotation angle, stacking order and group names as data-contract members, and
 * each one raises a change notification when set to a different value. BaseObject<T> adds a typed
 * Data payload, and PropertyChangedBaseObject<T> adds hooks for following change events raised by
 * that payload. BaseShapeData is a separate serializable record of name, tool tip and scale, with
 * no notifications. UpdateData is a virtual no-op that derived types override to copy their
 * settings from another object.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.DisplayStudio {
    [DataContract]
    public class BaseObject : DataValidatingModel, ITransform, ITranslate, IScale, IZAxis {

        /// <summary>
        /// Only derived types can call this constructor. Scale factors start at 1 rather than the
        /// default 0, while the offsets, angle and Groups are set explicitly to their default
        /// values.
        /// </summary>
        protected BaseObject()
        {
            OffsetX = 0;
            OffsetY = 0;
            ScaleX = 1.0;
            ScaleY = 1.0;
            Angle = 0.0;
            Groups = null;
        }

        private int _iD;
        /// <summary>
        /// AutoGenerateField = false keeps these members out of automatically generated property
        /// editors, unlike the Brush, Text and Misc groups of derived types.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual int ID {
            get => _iD;
            set {
                if(_iD == value) return;
                _iD = value;
                OnPropertyChanged(nameof(ID));
            }
        }


        private int _objectID;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual int ObjectID {
            get => _objectID;
            set {
                if(_objectID == value) return;
                _objectID = value;
                OnPropertyChanged(nameof(ObjectID));
            }
        }


        private object _toolTip;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual object ToolTip {
            get => _toolTip;
            set {
                // Equals(object, object) handles null on either side, so setting null over null is
                // a no-op.
                if(Equals(_toolTip, value)) return;
                _toolTip = value;
                OnPropertyChanged(nameof(ToolTip));
            }
        }


        private double _offsetX;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual double OffsetX {
            get => _offsetX;
            set {
                if(_offsetX == value) return;
                _offsetX = value;
                OnPropertyChanged(nameof(OffsetX));
            }
        }


        private double _offsetY;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual double OffsetY {
            get => _offsetY;
            set {
                if(_offsetY == value) return;
                _offsetY = value;
                OnPropertyChanged(nameof(OffsetY));
            }
        }


        private double _scaleX;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual double ScaleX {
            get => _scaleX;
            set {
                if(_scaleX == value) return;
                _scaleX = value;
                OnPropertyChanged(nameof(ScaleX));
            }
        }


        private double _scaleY;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual double ScaleY {
            get => _scaleY;
            set {
                if(_scaleY == value) return;
                _scaleY = value;
                OnPropertyChanged(nameof(ScaleY));
            }
        }


        private double _angle;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual double Angle {
            get => _angle;
            set {
                if(_angle == value) return;
                _angle = value;
                OnPropertyChanged(nameof(Angle));
            }
        }


        private int _zOrder;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public virtual int ZOrder {
            get => _zOrder;
            set {
                if(_zOrder == value) return;
                _zOrder = value;
                OnPropertyChanged(nameof(ZOrder));
            }
        }


        /// <summary>
        /// Compared by reference: assigning a new array with the same names still raises a change,
        /// while editing elements of the current array raises nothing.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        [DefaultValue(typeof(string[]), null)]
        public virtual string[] Groups {
            get => _groups;
            set {
                if(_groups == value) return;
                _groups = value;
                OnPropertyChanged(nameof(Groups));
            }
        }
        private string[] _groups;

        /// <summary>
        /// Empty here; derived types override it to copy their own settings from another instance
        /// of the same type.
        /// </summary>
        public virtual void UpdateData(object @object)
        {
        }
    }


    /// <summary>
    /// The setter uses Equals, so for a reference type without its own Equals only a different
    /// instance counts as a change.
    /// </summary>
    public abstract class BaseObject<T> : BaseObject {

        private T _data;
        [DataMember]
        public virtual T Data {
            get => _data;
            set {
                if(Equals(_data, value)) return;
                _data = value;
                OnPropertyChanged(nameof(Data));
            }
        }
    }


    [DataContract]
    public abstract class PropertyChangedBaseObject<T> : BaseObject<T> where T : INotifyPropertyChanged {
        /// <summary>
        /// Only the getter is overridden, so assignment still goes through the BaseObject&lt;T&gt;
        /// setter and its change notification.
        /// </summary>
        [DataMember]
        public override T Data {
            get => base.Data;
        }

        /// <summary>
        /// Detaches the handler from the current Data. Calling this before Data is replaced, and
        /// OnDataChanged afterwards, keeps OnDataPropertyChanged attached to one payload at a time.
        /// The Data setter itself calls neither hook, so the caller controls the order.
        /// </summary>
        protected virtual void OnDataChanging()
        {
            if (Data != null)
                Data.PropertyChanged -= OnDataPropertyChanged;
        }
        protected virtual void OnDataChanged()
        {
            if (Data != null)
                Data.PropertyChanged += OnDataPropertyChanged;
        }
        /// <summary>
        /// Empty here; derived types override it to react to changes inside a payload that has been
        /// subscribed to.
        /// </summary>
        protected virtual void OnDataPropertyChanged(
            object sender, PropertyChangedEventArgs e)
        {
        }
    }


    /// <summary>
    /// Unlike the classes above, these are auto-properties with no change notification, and scale
    /// defaults to 1 through their initializers.
    /// </summary>
    [DataContract]
    public abstract class BaseShapeData : IBaseShapeData, IScale {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ToolTip { get; set; }

        [DataMember]
        public double ScaleX { get; set; } = 1.0;
        [DataMember]
        public double ScaleY { get; set; } = 1.0;
    }
}
