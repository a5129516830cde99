/*
 * Base for discrete values that tie a tag id to a float value, with change notification from the
 * inherited model. Origin is a virtual label that CpaDiscreteValue and TagDiscreteValue override
 * with "CPA" and "TAG".
 */
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Configuration.DiscreteValues
{
    public class AbstractDiscreteValue : DataValidatingModel, IEntity
    {
        private int iD;
        private int idTag;
        private float _floatValue;

        public virtual string Origin => "ABSTRACT";

        public int ID { get => iD;
            set {
                if(iD == value) return;
                iD = value;
                OnPropertyChanged("ID");
            } 
        }

        public int IdTag { get => idTag;
            set {
                if(idTag == value) return;
                idTag = value;
                OnPropertyChanged("IdTag");
            } 
        }

        /// <summary>
        /// Required can never fail on a float, which is never null, so PositiveFloatValidation
        /// carries the real check and rejects values below zero.
        /// </summary>
        [Required]
        [PositiveFloatValidation]
        public float FloatValue { 
            get => _floatValue;
            set
            {
                // Exact float comparison; NaN never equals itself, so assigning NaN always raises
                // FloatValue.
                if (_floatValue == value) return;
                _floatValue = value;
                OnPropertyChanged("FloatValue");
            } 
        }
    }
}
