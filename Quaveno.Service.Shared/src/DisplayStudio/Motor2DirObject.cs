/*
 * Defines a 75 high by 78 wide faceplate element that starts with a new Faceplate as Data.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DisplayStudio;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract()]
    public class Motor2DirObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        #region Constructors

        public Motor2DirObject()
        {
            this.Height = 75;
            this.Width = 78;

            this.Data = new Faceplate();
        }

        #endregion

        #region Implementation of IClone

        public object Clone()
        {
            // The copy takes this object's Data in place of its own new Faceplate, and keeps the
            // default size.
            return new Motor2DirObject() { Data = this.Data };
        }
        #endregion
    }
}
