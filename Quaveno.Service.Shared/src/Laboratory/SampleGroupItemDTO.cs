/*
 * Extends a sample with the brief of its tag and a privacy setting, inheriting every sample field
 * and the computed Overdue, which lets a group hold items of this type in its Samples sequence.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.Laboratory
{
    public class SampleGroupItemDTO : SampleDTO
    {
        private TagBrief tag;
        public TagBrief Tag
        {
            get => tag;
            set
            {
                if (Equals(tag, value)) return;
                tag = value;
                OnPropertyChanged();
            }
        }

        private AssociatedTeamPrivacy privacy;
        public AssociatedTeamPrivacy Privacy
        {
            get => privacy;
            set
            {
                if (privacy == value) return;
                privacy = value;
                OnPropertyChanged();
            }
        }
    }
}
