using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// A data record for one risk group. Order values 1 to 5 fix the serialized member order.
    /// </summary>
    [DataContract]
    public class RiskGroupDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mgi;

        [DataMember(Order = 1)]
        public int ID
        {
            get => mgi;
            set
            {
                if (mgi == value) return;
                mgi = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mgj;

        [DataMember(Order = 2)]
        [MaxLength(50)]
        [Required(AllowEmptyStrings = false)]
        [Display(Name = nameof(Strings.RiskGroup), ResourceType = typeof(Strings))]
        public string Name
        {
            get => mgj;
            set
            {
                // Case-sensitive ordinal check, so a change in case alone counts as an edit and
                // raises a notice.
                if (string.Equals(mgj, value, StringComparison.Ordinal)) return;
                mgj = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mgk;

        [DataMember(Order = 3)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public int EditedBy
        {
            get => mgk;
            set
            {
                if (mgk == value) return;
                mgk = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mgl;

        [DataMember(Order = 4)]
        [Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        public string EditedByName
        {
            get => mgl;
            set
            {
                if (string.Equals(mgl, value, StringComparison.Ordinal)) return;
                mgl = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mgm;

        [DataMember(Order = 5)]
        [Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
        public DateTime EditedTimestamp
        {
            get => mgm;
            set
            {
                // Same-tick timestamps raise no notice even when their Kind differs.
                if (DateTime.Equals(mgm, value)) return;
                mgm = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
