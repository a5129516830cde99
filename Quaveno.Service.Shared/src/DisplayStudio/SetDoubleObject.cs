/*
 * Defines a 64 high by 85 wide faceplate element; Clone gives the copy this object's Data and the
 * default size.
 */
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    public class SetDoubleObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public SetDoubleObject()
        {
            this.Height = 64;
            this.Width = 85;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        public object Clone()
        {
            return new SetDoubleObject() { Data = this.Data };
        }
        #endregion
    }
}
