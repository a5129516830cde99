/*
 * Extends AssociatedItem with one serialized integer, DetailID. Its setter skips equal values;
 * otherwise it stores the new value and passes its name to OnPropertyChanged.
 */
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.SWP
{
    [DataContract]
    public class WorkPermitActivity : AssociatedItem
    {
        #region Fields

        private int _DetailID;

        #endregion

        #region Properties

        [DataMember]
        public int DetailID
        {
            get => _DetailID;
            set
            {
                if (_DetailID == value) return;

                _DetailID = value;

                OnPropertyChanged(nameof(DetailID));
            }
        }

        #endregion
    }
}
