/*
 * A faceplate element 78 wide and 75 high on the FaceplateObject base; Clone gives a new instance
 * the original's Data, with default size and settings.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Windows;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class Motor2DirObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public Motor2DirObject()
        {
            

            Height = 75;
            Width = 78;
            Data = new Faceplate();
        }

        public object Clone() => new Motor2DirObject { Data = Data };
    }
}
