/*
 * Holds an impact value, a comment and edit details for a KpiID and ProjectID pair, alongside its
 * own ID. Each setter compares against the stored value and returns if they are equal. Otherwise
 * it stores the value and calls OnPropertyChanged with the property name. Unlike the Kanban
 * models, this class has no DataContract attribute, so no DataMember ordering applies.
 */
using Ralronix.Domain.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Kpi
{
    /// <summary>
    /// Project data
    /// </summary>
    public class Project : DataValidatingModel
    {
        private int id;
        private int kpiID;
        private int projectId;
        private float impact;
        private string comment;
        private int editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// KPIID
        /// </summary>
        public int KpiID
        {
            get => kpiID;
            set
            {
                if (kpiID == value)
                {
                    return;
                }

                kpiID = value;
                OnPropertyChanged(nameof(KpiID));
            }
        }

        /// <summary>
        /// ProjectID
        /// </summary>
        public int ProjectID
        {
            get => projectId;
            set
            {
                if (projectId == value)
                {
                    return;
                }

                projectId = value;
                OnPropertyChanged(nameof(ProjectID));
            }
        }

        /// <summary>
        /// Impact
        /// </summary>
        public float Impact
        {
            get => impact;
            set
            {
                // Float == is exact, so values that differ only in their last bit count as
                // different and notify. Also, 0 and -0 are equal, and NaN never equals itself, so
                // assigning NaN notifies every time.
                if (impact == value)
                {
                    return;
                }

                impact = value;
                OnPropertyChanged(nameof(Impact));
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        [MaxLength(2000)]
        public string Comment
        {
            get => comment;
            set
            {
                // [MaxLength(2000)] is only a declaration. This setter stores and announces a
                // longer comment anyway, leaving the limit to whatever validates the object.
                if (string.Equals(comment, value, StringComparison.Ordinal))
                {
                    return;
                }

                comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }

        /// <summary>
        /// EditedBy
        /// </summary>
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                {
                    return;
                }

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        /// <summary>
        /// EditedByName
        /// </summary>
        public string EditedByName
        {
            get => editedByName;
            set
            {
                // EditedByName is stored apart from EditedBy, so changing one leaves the other as
                // it was.
                if (string.Equals(editedByName, value, StringComparison.Ordinal))
                {
                    return;
                }

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        /// <summary>
        /// EditedTimestamp
        /// </summary>
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals ignores Kind and compares ticks, so swapping a local time for a
                // UTC time with the same ticks is not a change.
                if (DateTime.Equals(editedTimestamp, value))
                {
                    return;
                }

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
