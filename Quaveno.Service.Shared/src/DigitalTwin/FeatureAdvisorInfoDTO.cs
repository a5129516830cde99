/*
 * Change-notifying state of one scheduled feature-advisor job. It holds the job's enablement, run
 * flags, last and next processing dates, an error text, and the day interval and start time that
 * FeatureAdvisorHelper uses to compute the next date. Each setter returns early when the value is
 * unchanged, and otherwise stores it and raises a property-change notification through the
 * DataValidatingModel base.
 */
using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DigitalTwin
{
    public class FeatureAdvisorInfoDTO : DataValidatingModel
    {
        private int _id;
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        private bool _isEnabled;
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// A null LastProcessingDate makes FeatureAdvisorHelper.GetNextProcessingDate treat the job
        /// as never run and schedule it from the current time.
        /// </summary>
        private DateTime? _lastProcessingDate;
        public DateTime? LastProcessingDate
        {
            get { return _lastProcessingDate; }
            set
            {
                // Nullable DateTime equality treats two nulls as equal and compares ticks only, so
                // a value that differs just in DateTimeKind raises no notification.
                if (_lastProcessingDate == value) return;
                _lastProcessingDate = value;
                OnPropertyChanged("LastProcessingDate");
            }
        }

        private bool _isProcessing;
        public bool IsProcessing
        {
            get { return _isProcessing; }
            set
            {
                if (_isProcessing == value) return;
                _isProcessing = value;
                OnPropertyChanged("IsProcessing");
            }
        }

        /// <summary>
        /// FeatureAdvisorHelper.IsInJobExecuteInterval treats both null and DateTime.MinValue as
        /// not scheduled.
        /// </summary>
        private DateTime? _nextProcessingDate;
        public DateTime? NextProcessingDate
        {
            get { return _nextProcessingDate; }
            set
            {
                if (_nextProcessingDate == value) return;
                _nextProcessingDate = value;
                OnPropertyChanged("NextProcessingDate");
            }
        }

        /// <summary>
        /// This is added to the date part of the last run to find the next run. With 0, the next
        /// run lands on the last run's own day and is then rolled forward past any missed days.
        /// </summary>
        private int _daysUntilNextProcessing;
        public int DaysUntilNextProcessing
        {
            get { return _daysUntilNextProcessing; }
            set
            {
                if (_daysUntilNextProcessing == value) return;
                _daysUntilNextProcessing = value;
                OnPropertyChanged("DaysUntilNextProcessing");
            }
        }

        /// <summary>
        /// The helper uses this as a time of day and reads only its Hours, Minutes and Seconds, so
        /// for a value of 26 hours the Days part is dropped and the run time becomes 02:00.
        /// </summary>
        private TimeSpan _processingStartTime;
        public TimeSpan ProcessingStartTime
        {
            get { return _processingStartTime; }
            set
            {
                // TimeSpan.Equals compares tick counts, so equal durations built in different ways
                // count as unchanged.
                if (_processingStartTime.Equals(value)) return;
                _processingStartTime = value;
                OnPropertyChanged("ProcessingStartTime");
            }
        }

        private TimeSpan _maximumProcessingTime;
        public TimeSpan MaximumProcessingTime
        {
            get { return _maximumProcessingTime; }
            set
            {
                if (_maximumProcessingTime.Equals(value)) return;
                _maximumProcessingTime = value;
                OnPropertyChanged("MaximumProcessingTime");
            }
        }

        private string _errors;
        public string Errors
        {
            get { return _errors; }
            set
            {
                // String == compares contents, so reassigning equal text raises nothing.
                if (_errors == value) return;
                _errors = value;
                OnPropertyChanged("Errors");
            }
        }

        private bool _isCurrentlyRunning;
        public bool IsCurrentlyRunning
        {
            get { return _isCurrentlyRunning; }
            set
            {
                if (_isCurrentlyRunning == value) return;
                _isCurrentlyRunning = value;
                OnPropertyChanged("IsCurrentlyRunning");
            }
        }

        private bool _canManualRun;
        public bool CanManualRun
        {
            get { return _canManualRun; }
            set
            {
                if (_canManualRun == value) return;
                _canManualRun = value;
                OnPropertyChanged("CanManualRun");
            }
        }

        private int _lastProcessingTime;
        public int LastProcessingTime
        {
            get { return _lastProcessingTime; }
            set
            {
                if (_lastProcessingTime == value) return;
                _lastProcessingTime = value;
                OnPropertyChanged("LastProcessingTime");
            }
        }
    }
}
