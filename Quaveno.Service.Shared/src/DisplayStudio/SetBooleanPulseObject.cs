/*
 * Defines a 50 by 100 button faceplate element whose connection state depends only on its status
 * link.
 */
namespace Quaveno.Service.Shared.DisplayStudio
{
    public class SetBooleanPulseObject : FaceplateObject, ITransform, ITranslate, IScale, IClone
    {
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public override bool Connection
        {
            // Reports a connection exactly when HmiStatus is set, whatever the base class would
            // report; with HmiStatus null it returns false.
            get
            {
                // Check for status connection, in this case no data at runtime
                if (this.HmiStatus != null)
                {
                    return true;
                }else
                {
                    return false;
                }
            }
        }

        public SetBooleanPulseObject()
        {
            this.Height = 50;
            this.Width = 100;

            this.Data = new Faceplate();
        }

        #region Implementation of IClone

        public object Clone()
        {
            // The copy takes this object's Data and keeps the 50 by 100 default size.
            return new SetBooleanPulseObject() { Data = this.Data };
        }
        #endregion
    }
}
