/*
 * A 30 by 30 faceplate element on the FaceplateObject base; Clone gives a new element the
 * original's Data and the constructor's default size.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public class BinaryInObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public BinaryInObject()
        {
            Height = 30;
            Width = 30;

            Data = new Faceplate();
        }
        
        public object Clone() 
            => new BinaryInObject {Data = Data };
    }

  
}
