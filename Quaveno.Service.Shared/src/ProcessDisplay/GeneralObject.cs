/*
 * A base for display objects that carries a serializable width and height. Each setter raises a
 * notification only when the value really changes.
 */
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProcessDisplay
{
    [DataContract]
    public abstract class GeneralObject : BaseObject, ILayout
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double width;

        [DataMember]
        public double Width
        {
            get => this.width;

            set
            {
                // Exact double comparison: any different value, however small the difference, is
                // stored and announced.
                if (this.width == value)
                {
                    return;
                }

                this.width = value;
                this.OnPropertyChanged("Width");
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double height;

        [DataMember]
        public double Height
        {
            get => this.height;

            set
            {
                if (this.height == value)
                {
                    return;
                }

                this.height = value;
                this.OnPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Every derived object starts at 50 by 20 unless its own constructor changes that.
        /// </summary>
        public GeneralObject()
        {
            this.Height = 20;
            this.Width = 50;
        }
    }
}
