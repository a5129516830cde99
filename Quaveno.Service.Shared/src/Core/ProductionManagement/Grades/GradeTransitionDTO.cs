/*
 * Records one grade transition as a data-contract entity: its own ID, the grade by integer ID and
 * by unique GUID, and a timestamp. Every setter stores the value and calls OnPropertyChanged with
 * the property name, but only when the new value differs from the stored one.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.ProductionManagement.Grades
{
    [DataContract]
    public class GradeTransitionDTO : DataValidatingModel, IEntity
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 id;
        [DataMember]
        public Int32 ID
        {
            get { return this.id; }
            set
            {
                // The equality guard keeps listeners from being notified when a value is
                // reassigned unchanged. Every property below repeats this pattern.
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 gradeID;
        [DataMember]
        public Int32 GradeID
        {
            get { return this.gradeID; }
            set
            {
                if (this.gradeID != value)
                {
                    this.gradeID = value;
                    this.OnPropertyChanged("GradeID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Guid gradeUniqueID;
        /// <summary>
        /// GradeID and GradeUniqueID are assigned independently, and nothing here checks that they
        /// name the same grade.
        /// </summary>
        [DataMember]
        public Guid GradeUniqueID
        {
            get { return this.gradeUniqueID; }
            set
            {
                if (this.gradeUniqueID != value)
                {
                    this.gradeUniqueID = value;
                    this.OnPropertyChanged("GradeUniqueID");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime timestamp;
        [DataMember]
        public DateTime Timestamp
        {
            get { return this.timestamp; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // compares equal and is neither stored nor announced.
                if (this.timestamp != value)
                {
                    this.timestamp = value;
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }
    }
}
