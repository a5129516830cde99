/*
 * A 60 by 60 faceplate element on FaceplateObject; Clone gives a new instance the original's Data
 * and the default size.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class Motor1DirObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public Motor1DirObject()
        {
            
            Height = 60;
            Width = 60;
            Data = new Faceplate();
        }
       

        public object Clone() 
            => new Motor1DirObject { Data = Data };
    }
}
