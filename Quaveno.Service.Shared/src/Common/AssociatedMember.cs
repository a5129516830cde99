/*
 * Holds a member's privacy level on top of the shared associated-item data, and raises
 * OnPropertyChanged only when the assigned value differs from the stored one.
 */
using Newtonsoft.Json;
using Quaveno.Service.Shared.Abstract;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Common
{
    public class AssociatedMember : AssociatedItem
    {
        private AssociatedMemberPrivacy privacy;

        [DataMember]
        public AssociatedMemberPrivacy Privacy
        {
            get => privacy;
            set
            {
                if (privacy == value)
                    return;

                privacy = value;
                OnPropertyChanged(nameof(Privacy));
            }
        }
    }
}
