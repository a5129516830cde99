/*
 * Describes one time window of a tag list and which outputs to produce for it. Start and Finish
 * bound the window as doubles, and a set of boolean switches picks the outputs. Each switch is an
 * independent flag, and this class couples none of them. TagListID links the period to its parent,
 * and Order is its integer position. Every setter skips equal values and otherwise stores the
 * field and calls OnPropertyChanged. The DataMember orders 1 to 19 fix the serialized sequence,
 * with Events written last after Order.
 */
namespace Quaveno.Service.Shared.Reporting
{
    using System.Runtime.Serialization;

    using Quaveno.Service.Shared.Reporting.ValidationAttributes;

    using Ralronix.Domain.Common;

    [DataContract]
    public class Period : DataValidatingModel
    {
        private int id;

        /// <summary>
        /// A plain integer link; this class does not check that a matching tag list exists.
        /// </summary>
        private int tagListID;

        /// <summary>
        /// Start and Finish are plain doubles, and this class enforces no unit or range on them.
        /// </summary>
        private double start;

        private double finish;

        private bool minimum;

        private bool maximum;

        private bool average;

        private bool trend;

        /// <summary>
        /// Trend, Trend2 and Trend3 are separate flags; setting one does not clear the others.
        /// </summary>
        private bool trend2;

        private bool trend3;

        private bool dashboard;

        private bool table;

        private bool histogram;

        private bool median;

        private bool standardDeviation;

        private bool variance;

        private bool last;

        /// <summary>
        /// Order is a plain integer, and this class accepts duplicates and gaps.
        /// </summary>
        private int order;

        private bool events;

        [DataMember(Order = 1)]
        public int ID
        {
            get => this.id;

            set
            {
                if (this.id == value)
                {
                    return;
                }

                this.id = value;
                this.OnPropertyChanged(nameof(this.ID));
            }
        }

        [DataMember(Order = 2)]
        public int TagListID
        {
            get => this.tagListID;

            set
            {
                if (this.tagListID == value)
                {
                    return;
                }

                this.tagListID = value;
                this.OnPropertyChanged(nameof(this.TagListID));
            }
        }

        [DataMember(Order = 3)]
        public double Start
        {
            get => this.start;
            set
            {
                // The double comparison is exact. NaN never equals itself, so assigning NaN always
                // stores it and notifies. 0.0 and -0.0 compare equal, so switching between them
                // keeps the old sign.
                if (this.start == value)
                {
                    return;
                }

                this.start = value;
                this.OnPropertyChanged(nameof(this.Start));
            }
        }

        [DataMember(Order = 4)]
        [FinishTimeMustBeLessThanStartValidation]
        public double Finish
        {
            get => this.finish;

            set
            {
                if (this.finish == value)
                {
                    return;
                }

                this.finish = value;
                this.OnPropertyChanged(nameof(this.Finish));
            }
        }

        [DataMember(Order = 5)]
        public bool Minimum
        {
            get => this.minimum;
            set
            {
                // Every boolean setter follows this pattern: assigning the current state returns
                // early and raises no notification.
                if (this.minimum == value)
                {
                    return;
                }

                this.minimum = value;
                this.OnPropertyChanged(nameof(this.Minimum));
            }
        }

        [DataMember(Order = 6)]
        public bool Maximum
        {
            get => this.maximum;
            set
            {
                if (this.maximum == value)
                {
                    return;
                }

                this.maximum = value;
                this.OnPropertyChanged(nameof(this.Maximum));
            }
        }

        [DataMember(Order = 7)]
        public bool Average
        {
            get => this.average;
            set
            {
                if (this.average == value)
                {
                    return;
                }

                this.average = value;
                this.OnPropertyChanged(nameof(this.Average));
            }
        }

        [DataMember(Order = 8)]
        public bool Trend
        {
            get => this.trend;
            set
            {
                if (this.trend == value)
                {
                    return;
                }

                this.trend = value;
                this.OnPropertyChanged(nameof(this.Trend));
            }
        }

        [DataMember(Order = 9)]
        public bool Trend2
        {
            get => this.trend2;
            set
            {
                if (this.trend2 == value)
                {
                    return;
                }

                this.trend2 = value;
                this.OnPropertyChanged(nameof(this.Trend2));
            }
        }

        [DataMember(Order = 10)]
        public bool Trend3
        {
            get => this.trend3;
            set
            {
                if (this.trend3 == value)
                {
                    return;
                }

                this.trend3 = value;
                this.OnPropertyChanged(nameof(this.Trend3));
            }
        }

        [DataMember(Order = 11)]
        public bool Dashboard
        {
            get => this.dashboard;
            set
            {
                if (this.dashboard == value)
                {
                    return;
                }

                this.dashboard = value;
                this.OnPropertyChanged(nameof(this.Dashboard));
            }
        }

        [DataMember(Order = 12)]
        public bool Table
        {
            get => this.table;
            set
            {
                if (this.table == value)
                {
                    return;
                }

                this.table = value;
                this.OnPropertyChanged(nameof(this.Table));
            }
        }

        [DataMember(Order = 13)]
        public bool Histogram
        {
            get => this.histogram;
            set
            {
                if (this.histogram == value)
                {
                    return;
                }

                this.histogram = value;
                this.OnPropertyChanged(nameof(this.Histogram));
            }
        }

        [DataMember(Order = 14)]
        public bool Median
        {
            get => this.median;
            set
            {
                if (this.median == value)
                {
                    return;
                }

                this.median = value;
                this.OnPropertyChanged(nameof(this.Median));
            }
        }

        [DataMember(Order = 15)]
        public bool StandardDeviation
        {
            get => this.standardDeviation;
            set
            {
                if (this.standardDeviation == value)
                {
                    return;
                }

                this.standardDeviation = value;
                this.OnPropertyChanged(nameof(this.StandardDeviation));
            }
        }

        [DataMember(Order = 16)]
        public bool Variance
        {
            get => this.variance;
            set
            {
                if (this.variance == value)
                {
                    return;
                }

                this.variance = value;
                this.OnPropertyChanged(nameof(this.Variance));
            }
        }

        [DataMember(Order = 17)]
        public bool Last
        {
            get => this.last;
            set
            {
                if (this.last == value)
                {
                    return;
                }

                this.last = value;
                this.OnPropertyChanged(nameof(this.Last));
            }
        }

        [DataMember(Order = 18)]
        public int Order
        {
            get => this.order;

            set
            {
                // A changed position notifies like any other property; reordering sibling periods
                // means assigning each one's Order separately.
                if (this.order == value)
                {
                    return;
                }

                this.order = value;
                this.OnPropertyChanged(nameof(this.Order));
            }
        }

        /// <summary>
        /// A DataContractSerializer writes elements in Order sequence and expects them in that
        /// sequence when reading, so renumbering existing members changes which previously written
        /// values are read back.
        /// </summary>
        [DataMember(Order = 19)]
        public bool Events
        {
            get => this.events;
            set
            {
                if (this.events == value)
                {
                    return;
                }

                this.events = value;
                this.OnPropertyChanged(nameof(this.Events));
            }
        }
    }
}
