/*
 * Defines a 60 by 60 faceplate element whose Clone hands its Data to the copy.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract()]
    public class OnOffValveObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Constructors

        public OnOffValveObject()
        {
            this.Height = 60;
            this.Width = 60;
            this.Data = new Faceplate();
        }

        #endregion

        #region Implementation of IClone

        public object Clone()
        {
            // Only Data is carried over; Height and Width return to the constructor's 60 by 60.
            return new OnOffValveObject() { Data = this.Data };
        }
        #endregion
    }
}
