/*
 * Pulse button faceplate, 100 by 50 by default, whose Connection depends only on whether HmiStatus
 * is set; Clone passes Data to a new instance.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    public class SetBooleanPulseObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        /// <summary>
        /// Connection status.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public override bool Connection
        {
            get
            {
                // Overrides the inherited Connection: any non-null HmiStatus counts as connected,
                // and null as not connected.
                if (HmiStatus != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SetBooleanPulseObject()
        {
            Height = 50;
            Width = 100;
            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            // The copy gets this object's Data value, while its size comes from the constructor
            // defaults.
            return new SetBooleanPulseObject
            {
                Data = Data
            };
        }
    }
}
