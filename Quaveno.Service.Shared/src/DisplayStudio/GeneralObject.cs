/*
 * Base for designer objects that have a serialized width and height. Each raises a change
 * notification only when its value actually changes, and a new instance starts 50 wide and 20
 * high.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public abstract class GeneralObject : BaseObject, ILayout
    {
        double _width;

        /// <summary>Width of the object</summary>
        [DataMember]
        public double Width
        {
            get => _width;
            set
            {
                // Exact double comparison: any different value, however small the difference,
                // counts as a change.
                if(_width == value)
                    return;

                _width = value;
                OnPropertyChanged("Width");
            }
        }

        double _height;

        /// <summary>Height of the object</summary>
        [DataMember]
        public double Height
        {
            get => _height;
            set
            {
                if(_height == value)
                    return;

                _height = value;
                OnPropertyChanged("Height");
            }
        }

        public GeneralObject()
        {
                Height = 20;
                Width = 50;
        }
    }
}
