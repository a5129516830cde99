/*
 * A node of an interaction tree that raises change notifications through
 * DataValidatingModel.OnPropertyChanged. Each setter compares the new value with the stored one
 * and returns early when they are equal, so assigning the current value fires no event. Content
 * and ConnectedTo are compared with Equals, which for arrays and lists means reference identity. A
 * new array with identical bytes therefore counts as a change, while changing the existing array
 * in place raises nothing.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Assistant.Editor.Enums;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    [DataContract]
    public class InteractionDTO : DataValidatingModel
    {
        private int _id;
        private int _interactionTreeId;
        private float _xPos;
        private float _yPos;
        private InteractionType _type;
        /// <summary>
        /// The raw content bytes, kept as the same array reference that was assigned.
        /// </summary>
        private byte[] _content;
        /// <summary>
        /// Stored as given, not copied, so later edits to the caller's collection show up here
        /// without any notification.
        /// </summary>
        private IEnumerable<int> _connectedTo;

        [DataMember]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public int InteractionTreeID
        {
            get => _interactionTreeId;
            set
            {
                if (_interactionTreeId == value)
                    return;
                _interactionTreeId = value;
                OnPropertyChanged(nameof(InteractionTreeID));
            }
        }

        [DataMember]
        public float XPos
        {
            get => _xPos;
            set
            {
                // This is an exact float comparison, so 1.0f against 1.0000001f counts as a
                // change. NaN never equals NaN, so assigning NaN raises a notification every time.
                if (_xPos == value)
                    return;
                _xPos = value;
                OnPropertyChanged(nameof(XPos));
            }
        }

        [DataMember]
        public float YPos
        {
            get => _yPos;
            set
            {
                if (_yPos == value)
                    return;
                _yPos = value;
                OnPropertyChanged(nameof(YPos));
            }
        }

        [DataMember]
        public InteractionType Type
        {
            get => _type;
            set
            {
                if (_type == value)
                    return;
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        [DataMember]
        public byte[] Content
        {
            get => _content;
            set
            {
                if (Equals(Content, value))
                    return;
                _content = value;
                OnPropertyChanged(nameof(Content));
            }
        }

        [DataMember]
        public IEnumerable<int> ConnectedTo
        {
            get => _connectedTo;
            set
            {
                if (Equals(ConnectedTo, value))
                    return;
                _connectedTo = value;
                OnPropertyChanged(nameof(ConnectedTo));
            }
        }
    }
}
