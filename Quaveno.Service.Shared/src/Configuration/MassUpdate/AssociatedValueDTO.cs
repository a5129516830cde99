/*
 * Plain container pairing a Fields selector with an untyped Value, an array of tag ids and a
 * TextOptions setting.
 */
namespace Quaveno.Service.Shared.Configuration.MassUpdate
{
    public class AssociatedValueDTO
    {
        public Fields Field { get; set; }

        public object Value { get; set; }

        public int[] tagIds { get; set; }

        public TextOptions TextOption { get; set; }
    }
}
