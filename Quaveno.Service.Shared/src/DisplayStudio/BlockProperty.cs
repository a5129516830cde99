/*
 * Describes one property of one block within an application on a controller. Each level is kept as
 * a Guid identifier next to a name string, together with the property name and its current Value.
 * Every setter raises a change notification only when the new value differs. GetKey combines the
 * identifiers and the property name into an AddressKey of object type Block.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.DisplayStudio {
    [DataContract]
    public class BlockProperty : PropertyChangedNotifier {

        private string _name;
        [DataMember]
        public string Name { 
            get => _name;
            set {
                // Ordinal comparison: case differences count as changes, and null and empty are
                // treated as different values.
                if(string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }


        private Guid _controllerID;
        [DataMember]
        public Guid ControllerID {
            get => _controllerID;
            set {
                // Guid equality compares the whole value, so assigning Guid.Empty over Guid.Empty
                // raises nothing.
                if(_controllerID == value) return;
                _controllerID = value;
                OnPropertyChanged(nameof(ControllerID));
            }
        }
        private string _controller;
        [DataMember]
        public string Controller {
            get => _controller;
            set {
                if(string.Equals(_controller, value, StringComparison.Ordinal)) return;
                _controller = value;
                OnPropertyChanged(nameof(Controller));
            }
        }


        private Guid _applicationID;
        [DataMember]
        public Guid ApplicationID {
            get => _applicationID;
            set {
                if(_applicationID == value) return;
                _applicationID = value;
                OnPropertyChanged(nameof(ApplicationID));
            }
        }
        private string _application;
        [DataMember]
        public string Application {
            get => _application;
            set {
                if(string.Equals(_application, value, StringComparison.Ordinal)) return;
                _application = value;
                OnPropertyChanged(nameof(Application));
            }
        }


        private Guid _blockID;
        [DataMember]
        public Guid BlockID {
            get => _blockID;
            set {
                if(_blockID == value) return;
                _blockID = value;
                OnPropertyChanged(nameof(BlockID));
            }
        }
        private string _block;
        [DataMember]
        public string Block {
            get => _block;
            set {
                if(string.Equals(_block, value, StringComparison.Ordinal)) return;
                _block = value;
                OnPropertyChanged(nameof(Block));
            }
        }


        private string _property;
        [DataMember]
        public string Property {
            get => _property;
            set {
                if(string.Equals(_property, value, StringComparison.Ordinal)) return;
                _property = value;
                OnPropertyChanged(nameof(Property));
            }
        }



        private object _value;
        [DataMember]
        public object Value {
            get => _value;
            set {
                // Value is untyped, and Equals(object, object) uses the runtime type's equality.
                // So a boxed int 1 replaced by a boxed double 1.0 counts as a change and raises
                // the event.
                if(Equals(_value, value)) return;
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }


        /// <summary>
        /// The key is built from the IDs, not from the name strings, so renaming Controller,
        /// Application or Block leaves it unchanged. BlockID is passed in its default string form,
        /// 32 hex digits in hyphenated groups, and Property is passed as stored, which may be null.
        /// </summary>
        public AddressKey GetKey()
        {
            return AddressKey.Create(
                Ralronix.Domain.Common.Entities.ObjectType.Block,
                ControllerID,
                ApplicationID,
                BlockID.ToString(),
                Property);
        }

    }
}
