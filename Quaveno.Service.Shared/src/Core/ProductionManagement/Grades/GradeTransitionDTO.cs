using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Grades
{
    /// <summary>
    /// Records a switch to a grade at a point in time. Setters raise a notification only on a real
    /// change.
    /// </summary>
    [DataContract]
    public class GradeTransitionDTO : DataValidatingModel, IEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 pjl;
        [DataMember]
        public Int32 ID
        {
            get { return this.pjl; }
            set
            {
                if (this.pjl != value)
                {
                    this.pjl = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 pjm;
        /// <summary>
        /// GradeID and GradeUniqueID both name the grade; nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public Int32 GradeID
        {
            get { return this.pjm; }
            set
            {
                if (this.pjm != value)
                {
                    this.pjm = value;
                    this.OnPropertyChanged("GradeID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid pjn;
        [DataMember]
        public Guid GradeUniqueID
        {
            get { return this.pjn; }
            set
            {
                // Guid compares by value, so assigning an equal Guid raises no notification.
                if (this.pjn != value)
                {
                    this.pjn = value;
                    this.OnPropertyChanged("GradeUniqueID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime pjo;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so re-assigning the same instant
        /// as local or as UTC raises nothing.
        /// </summary>
        [DataMember]
        public DateTime Timestamp
        {
            get { return this.pjo; }
            set
            {
                if (this.pjo != value)
                {
                    this.pjo = value;
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }
    }
}
