/*
 * Faceplate shape sized 85 by 60 by default, holding a new Faceplate as Data; Clone passes that
 * Data to a new instance, which keeps the default size.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    public class SetIntegerObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public SetIntegerObject()
        {
            Height = 60;
            Width = 85;
            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            return new SetIntegerObject
            {
                Data = Data
            };
        }
    }
}
