/*
 * Holds one name/value pair as two strings, set by the constructor and changeable afterwards.
 */
namespace Quaveno.Mobile.Platform.Net
{
    public class Header
    {
        public Header(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
