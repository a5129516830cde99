/*
 * Valve faceplate shape, 60 by 60 by default, created with a new Faceplate as Data and cloned by
 * handing its Data to a new instance.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class OnOffValveObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public OnOffValveObject()
        {
            Height = 60;
            Width = 60;
            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            // No size is set here, so the copy keeps the 60 by 60 defaults.
            return new OnOffValveObject
            {
                Data = Data
            };
        }
    }
}
