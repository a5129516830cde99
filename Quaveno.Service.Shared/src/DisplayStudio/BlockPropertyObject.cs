/*
 * Base for display objects bound to a BlockProperty. It creates an empty binding and a default
 * size of 50 by 20, and offers a public way to signal that the bound value changed.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio {
    [DataContract]
    public abstract class BlockPropertyObject : PropertyChangedBaseObject<BlockProperty>, ILayout {
        
        /// <summary>
        /// Runs before any derived constructor, so derived types can replace Data or the size
        /// afterwards.
        /// </summary>
        public BlockPropertyObject()
        {
            Data = new BlockProperty();
            Height = 20.0;
            Width = 50.0;
        }


        [DataMember]
        [Display(Name = "Block", GroupName = "Data", Order = -1)]
        public override BlockProperty Data {
            get => base.Data;
        }

        /// <summary>
        /// Forwards to OnDataValueChanged, which is empty here; derived types override that hook to
        /// respond.
        /// </summary>
        public void OnValueChanged()
        {
            OnDataValueChanged();
        }
        protected virtual void OnDataValueChanged()
        {
        }


        private double _width;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public double Width {
            get => _width;
            set {
                if(_width == value) return;
                _width = value;
                OnPropertyChanged(nameof(Width));
            }
        }


        private double _height;
        [DataMember]
        [Display(AutoGenerateField = false)]
        public double Height {
            get => _height;
            set {
                if(_height == value) return;
                _height = value;
                OnPropertyChanged(nameof(Height));
            }
        }

    }
}
