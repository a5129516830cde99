using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    /// <summary>
    /// Base of the process-display elements: DisplayStudio.BaseObject (ID, position, scale, angle,
    /// tooltip, UpdateData) under the ProcessDisplay interfaces.
    /// </summary>
    [DataContract]
    public class BaseObject : DisplayStudio.BaseObject, ITransform
    {
    }

    /// <summary>
    /// An element bound to a data item; a new item is announced through OnDataChanging/OnDataChanged.
    /// </summary>
    [DataContract]
    public abstract class BaseObject<T> : BaseObject
    {
        private T _data;

        [DataMember]
        public virtual T Data
        {
            get => _data;
            set
            {
                if (Equals(_data, value)) return;
                OnDataChanging();
                _data = value;
                OnDataChanged();
                OnPropertyChanged(nameof(Data));
            }
        }

        protected virtual void OnDataChanging()
        {
        }

        protected virtual void OnDataChanged()
        {
        }
    }
}
