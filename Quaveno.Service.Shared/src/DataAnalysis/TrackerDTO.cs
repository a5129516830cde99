/*
 * Carries a tracker's ID with the process and process step it links to, raising a property-change
 * notification only when a setter gets a different value. ValidateProperties adds to the base
 * result a required-field error for each of ProcessID and ProcessStepID that is null, keyed by the
 * property name and using a message built from Strings.
 */
using System.Reactive.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.DataAnalysis
{
    [DataContract]
    public class TrackerDTO : DataValidatingModel
    {
        #region TrackerDTO

        /// <summary>
        /// Both checks run independently, so a tracker missing both IDs reports two errors.
        /// </summary>
        public override IValidateDataErrorInfo ValidateProperties()
        {
            var result = base.ValidateProperties();

            if (ProcessID == null)
            {
                var ProductTrackerModel = string.Format(Strings.XFieldIsRequired, Strings.ProductTrackerModel);
                // The same formatted message is passed as both error texts.
                result.AddError("ProcessID", ProductTrackerModel, ProductTrackerModel);
            }

            if (ProcessStepID == null)
            {
                var TrackReferenceTags = string.Format(Strings.XFieldIsRequired, Strings.ReferenceTags);
                result.AddError("ProcessStepID", TrackReferenceTags, TrackReferenceTags);
            }

            return result;
        }

        #endregion

        #region Properties
        
        private int _ID;
        [DataMember]
        public int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value) return;
                _ID = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private int? _ProcessID;
        [DataMember]
        public int? ProcessID
        {
            get { return _ProcessID; }
            set
            {
                // Lifted comparison on int? treats null as equal to null, so setting null twice
                // raises no notification.
                if (_ProcessID == value) return;
                _ProcessID = value;
                OnPropertyChanged(nameof(ProcessID));
            }
        }

        private int? _ProcessStepID;
        [DataMember]
        public int? ProcessStepID
        {
            get { return _ProcessStepID; }
            set
            {
                if (_ProcessStepID == value) return;
                _ProcessStepID = value;
                OnPropertyChanged(nameof(ProcessStepID));
            }
        }        

        #endregion

        #region Constructors

        public TrackerDTO()
        {
        }

        #endregion
    }
}
