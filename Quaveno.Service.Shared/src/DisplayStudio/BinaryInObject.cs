/*
 * A 30 by 30 faceplate shape holding a new, empty Faceplate.
 */
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using System.Runtime.Serialization;


namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public class BinaryInObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        public BinaryInObject() : base()
        {
            this.Height = 30;
            this.Width = 30;
            Data = new Faceplate() { };
        }

        /// <summary>
        /// The clone shares this Data instance, so renaming either one renames both.
        /// </summary>
        public object Clone() => new BinaryInObject() { Data = this.Data };
    }
}
