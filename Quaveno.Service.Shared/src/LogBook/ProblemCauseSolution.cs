/*
 * Holds one problem–cause–solution record for a subject: free text for each part, an optional
 * numeric id for each part, a rating, and who last edited it and when. The private fields carry
 * the data-contract attributes, so serialization reads and writes them directly and bypasses the
 * setters. Each setter compares against the stored value and raises a property-changed
 * notification with a hard-coded name only when the value differs.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class ProblemCauseSolution : Entity
    {
        /// <summary>
        /// The Order values fix the element order in the serialized contract, so changing them
        /// changes what a reader of that data must expect.
        /// </summary>
        [DataMember(Order = 6)]
        private int id;

        [DataMember(Order = 8)]
        private int subjectID;

        [DataMember(Order = 9)]
        private string problem;

        /// <summary>
        /// Null means the problem text has no linked id. The text and the id are stored
        /// independently, and neither setter updates the other.
        /// </summary>
        [DataMember(Order = 10)]
        private int? idProblem;

        [DataMember(Order = 11)]
        private string cause;

        [DataMember(Order = 12)]
        private int? idCause;

        [DataMember(Order = 13)]
        private string solution;

        [DataMember(Order = 14)]
        private int? idSolution;

        /// <summary>
        /// The Rating setter compares with !=, so unless RatingDTO overloads that operator, this is
        /// a reference check and assigning an equal copy still notifies.
        /// </summary>
        [DataMember(Order = 15)]
        private RatingDTO rating;

        [DataMember(Order = 16)]
        private int editedBy;

        [DataMember(Order = 17)]
        private DateTime editedTimestamp;

        public int ID
        {
            get
            {
                return this.id;
            }
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                    // Notification names are string literals, so renaming a property without
                    // updating its literal leaves bound views listening for the old name.
                    this.OnPropertyChanged("ID");
                }
            }
        }
        public int SubjectID
        {
            get
            {
                return this.subjectID;
            }
            set
            {
                if (this.subjectID != value)
                {
                    this.subjectID = value;
                    this.OnPropertyChanged("SubjectID");
                }
            }
        }
        public string Problem
        {
            get
            {
                return this.problem;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises
                // nothing.
                if (this.problem != value)
                {
                    this.problem = value;
                    this.OnPropertyChanged("Problem");
                }
            }
        }
        public int? IdProblem
        {
            get
            {
                return this.idProblem;
            }
            set
            {
                // Lifted nullable comparison treats null as equal to null but different from any
                // number: going from null to 0 notifies, while null to null does not.
                if (IdProblem == value) return;
                if (this.idProblem != value)
                {
                    this.idProblem = value;
                    this.OnPropertyChanged("IdProblem");
                }
            }
        }
        public string Cause
        {
            get
            {
                return this.cause;
            }
            set
            {
                if (this.cause != value)
                {
                    this.cause = value;
                    this.OnPropertyChanged("Cause");
                }
            }
        }
        public int? IdCause
        {
            get
            {
                return this.idCause;
            }
            set
            {
                if (IdCause == value) return;

                if (this.idCause != value)
                {
                    this.idCause = value;
                    this.OnPropertyChanged("IdCause");
                }
            }
        }
        public string Solution
        {
            get
            {
                return this.solution;
            }
            set
            {
                if (this.solution != value)
                {
                    this.solution = value;
                    this.OnPropertyChanged("Solution");
                }
            }
        }
        public int? IdSolution
        {
            get
            {
                return this.idSolution;
            }
            set
            {
                if (this.idSolution != value)
                {
                    this.idSolution = value;
                    this.OnPropertyChanged("IdSolution");
                }
            }
        }
        public RatingDTO Rating
        {
            get
            {
                return this.rating;
            }
            set
            {
                if (this.rating != value)
                {
                    this.rating = value;
                    this.OnPropertyChanged("Rating");
                }
            }
        }
        public int EditedBy
        {
            get
            {
                return this.editedBy;
            }
            set
            {
                if (this.editedBy != value)
                {
                    this.editedBy = value;
                    this.OnPropertyChanged("EditedBy");
                }
            }
        }
        public DateTime EditedTimestamp
        {
            get
            {
                return this.editedTimestamp;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and raises nothing.
                if (this.editedTimestamp != value)
                {
                    this.editedTimestamp = value;
                    this.OnPropertyChanged("EditedTimestamp");
                }
            }
        }
    }
}
