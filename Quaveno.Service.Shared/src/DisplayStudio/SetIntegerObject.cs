/*
 * Defines a 60 high by 85 wide faceplate element; Clone gives the copy this object's Data and the
 * default size.
 */
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    public class SetIntegerObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public SetIntegerObject()
        {
            this.Height = 60;
            this.Width = 85;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        public object Clone()
        {
            return new SetIntegerObject() { Data = this.Data };
        }
        #endregion
    }
}
