/*
 * A plain data holder for one process display menu entry: its IDs, names, order, thumbnail bytes
 * and editor name.
 */
namespace Quaveno.Mobile.ProcessDisplay
{
  public class ProcessDisplayMenuItem
    {
        public int ItemID { get; set; }
        public string ProcessDisplayMenuName { get; set; }
        public byte Order { get; set; }
        public string ProcessDisplayName { get; set; }
        public int ProcessDisplayID { get; set; }
        public int ProcessDisplayMenuID { get; set; }
        public byte[] MenuThumbnails { get; set; }
        public string EditedByName { get; set; }
    }
}
