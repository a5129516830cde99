/*
 * Carries an item's tracking settings: whether tracking is on, and which process and process step
 * it refers to. Beyond the change-guarded setters, it adds two checks to validation and a method
 * that copies the settings into a fresh instance with ID zero.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class TrackingDTO : DataValidatingModel
    {
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged("ID");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _ID;

        [DataMember]
        public bool HasTracking
        {
            get { return _HasTracking; }
            set
            {
                if (_HasTracking == value)
                    return;
                _HasTracking = value;
                OnPropertyChanged("HasTracking");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _HasTracking;

        [DataMember]
        public int IdProcess
        {
            get { return _IdProcess; }
            set
            {
                if (_IdProcess == value)
                    return;
                _IdProcess = value;
                OnPropertyChanged("IdProcess");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdProcess;

        [DataMember]
        public int IdProcessStep
        {
            get { return _IdProcessStep; }
            set
            {
                if (_IdProcessStep == value)
                    return;
                _IdProcessStep = value;
                OnPropertyChanged("IdProcessStep");
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdProcessStep;

        /// <summary>
        /// Runs base validation first and appends to the returned error info, so base errors are
        /// kept. Zero counts as missing because it is the int default. For example, IdProcess 0
        /// with IdProcessStep 7 adds one error, keyed "IdProcess".
        /// </summary>
        public override IValidateDataErrorInfo ValidateProperties()
        {
            var validateErrorInfo = base.ValidateProperties();
            // HasTracking is not consulted, so both IDs are required even when tracking is off.
            if (IdProcess.Equals(0))
                validateErrorInfo.AddError("IdProcess", string.Format(Strings.XFieldIsRequired, Strings.ProductTrackerModel), string.Format(Strings.XFieldIsRequired, Strings.ProductTrackerModel));
            if (IdProcessStep.Equals(0))
                validateErrorInfo.AddError("IdProcessStep", string.Format(Strings.XFieldIsRequired, Strings.ReferenceTags), string.Format(Strings.XFieldIsRequired, Strings.ReferenceTags));
            return validateErrorInfo;
        }

        /// <summary>
        /// Returns a new object and leaves this one untouched. Because ID = 0 matches the new
        /// instance's default, its setter returns early without a notification.
        /// </summary>
        public TrackingDTO NullifyID() => new TrackingDTO() { ID = 0, HasTracking = HasTracking, IdProcess = IdProcess, IdProcessStep = IdProcessStep };
    }
}
