/*
 * Interlock faceplate shape that starts at 100 by 90 with a new Faceplate as Data and can be
 * cloned into a new instance.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class InterlockObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public InterlockObject()
        {
            Height = 90d;
            Width = 100d;
            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            // The clone is given this object's Data value, but its size comes from the constructor
            // defaults.
            return new InterlockObject
            {
                Data = Data
            };
        }
    }
}
