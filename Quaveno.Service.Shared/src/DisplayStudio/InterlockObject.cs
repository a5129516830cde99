/*
 * Defines a faceplate element with a 90 by 100 default size whose copy reuses the source's Data.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract()]
    public class InterlockObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Constructors

        public InterlockObject()
        {
            this.Height = 90;
            this.Width = 100;

            this.Data = new Faceplate();
        }

        #endregion

        #region Implementation of IClone

        public object Clone()
        {
            // The copy keeps the constructor's default size, not the source's Height and Width.
            return new InterlockObject() { Data = this.Data };
        }
        #endregion
    }
}
