/*
 * Holds the shared state of a process step as a data contract: identity, name, element type,
 * status, layout position, color, visibility, progress, trend bounds, time-shifting results, and
 * the owning process and tag. Every property follows one pattern. The setter compares the new
 * value with the stored field, and only when they differ does it assign and raise
 * OnPropertyChanged from DataValidatingModel with a literal name. Derived step types such as
 * StorageStepDTO extend this class, and the KnownType attribute lets them travel where this base
 * type is declared.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.ProductTracker;
namespace Quaveno.Service.Shared.ProductTracker
{
#pragma warning disable 1591
    /// <summary>
    /// KnownType lets the data contract serializer accept a StorageStepDTO wherever a StepBaseDTO
    /// is declared. A further derived step needs a similar entry, here or in the serializer's known
    /// types, to be accepted the same way.
    /// </summary>
    [DataContract]
    [KnownType(typeof(StorageStepDTO))]
    public class StepBaseDTO : DataValidatingModel, IStep
    { 
        private int id;
        private string name;
        private ElementType type;
        private StepStatus status;
        private float xpos;
        private float ypos;
        private int color;
        private bool isVisible;
        private int? progress;
        private float? trendMinimum;
        private float? trendMaximum;
        /// <summary>
        /// The list is held by reference. The setter notifies only when a different list instance
        /// is assigned, so adding or removing points in the current list raises no notification.
        /// </summary>
        private IList<ModelDataPointDouble> timeShiftingResults;
        private int processId;
        private int? tagID;

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id != value)
                {
                    id = value;
                    // The name is a literal string, so renaming a property means editing this text
                    // too, or listeners will keep seeing the old name.
                    OnPropertyChanged("ID");
                }
            }
        }

        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                // For strings, != compares contents, so assigning an equal string held in another
                // instance does not notify.
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        [DataMember]
        public ElementType Type
        {
            get => type;
            set
            {
                if (type != value)
                {
                    type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        [DataMember]
        public StepStatus Status
        {
            get => status;
            set
            {
                if (status != value)
                {
                    status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        [DataMember]
        public float XPos
        {
            get => xpos;
            set
            {
                // Under float comparison NaN never equals itself, so assigning NaN where NaN is
                // already stored notifies again each time.
                if (xpos != value)
                {
                    xpos = value;
                    OnPropertyChanged("XPos");
                }
            }
        }

        [DataMember]
        public float YPos
        {
            get => ypos;
            set
            {
                if (ypos != value)
                {
                    ypos = value;
                    OnPropertyChanged("YPos");
                }
            }
        }

        [DataMember]
        public int Color
        {
            get => color;
            set
            {
                if (color != value)
                {
                    color = value;
                    OnPropertyChanged("Color");
                }
            }
        }

        [DataMember]
        public bool IsVisible
        {
            get => isVisible;
            set
            {
                if (isVisible != value)
                {
                    isVisible = value;
                    OnPropertyChanged("IsVisible");
                }
            }
        }

        [DataMember]
        public int? Progress
        {
            get => progress;
            set
            {
                // Lifted nullable comparison treats null and null as equal, so that assignment
                // raises nothing, while going from null to 0 counts as a change.
                if (progress != value)
                {
                    progress = value;
                    OnPropertyChanged("Progress");
                }
            }
        }

        [DataMember]
        public float? TrendMinimum
        {
            get => trendMinimum;
            set
            {
                if (trendMinimum != value)
                {
                    trendMinimum = value;
                    OnPropertyChanged("TrendMinimum");
                }
            }
        }

        [DataMember]
        public float? TrendMaximum
        {
            get => trendMaximum;
            set
            {
                if (trendMaximum != value)
                {
                    trendMaximum = value;
                    OnPropertyChanged("TrendMaximum");
                }
            }
        }

        [DataMember]
        public IList<ModelDataPointDouble> TimeShiftingResults
        {
            get => timeShiftingResults;
            set
            {
                if (timeShiftingResults != value)
                {
                    timeShiftingResults = value;
                    OnPropertyChanged("TimeShiftingResults");
                }
            }
        }

        [DataMember]
        public int ProcessId
        {
            get => processId;
            set
            {
                if (processId != value)
                {
                    processId = value;
                    OnPropertyChanged("ProcessId");
                }
            }
        }

        [DataMember]
        public int? TagID
        {
            get => tagID;
            set
            {
                if (tagID != value)
                {
                    tagID = value;
                    OnPropertyChanged("TagID");
                }
            }
        }

    }
#pragma warning restore 1591
}
