/*
 * Faceplate shape sized 85 by 64 by default, holding a new Faceplate as Data; Clone passes that
 * Data to a new instance, which keeps the default size.
 */
namespace Quaveno.Service.Shared.ProcessDisplay
{
    public class SetDoubleObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public SetDoubleObject()
        {
            Height = 64;
            Width = 85;
            Data = new Faceplate();
        }

        /// <summary>
        /// Clone.
        /// </summary>
        /// <returns>Object.</returns>
        public object Clone()
        {
            return new SetDoubleObject
            {
                Data = Data
            };
        }
    }
}
