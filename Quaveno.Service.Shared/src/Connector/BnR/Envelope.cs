/*
 * Bundles a filename with a Header and a Buffer; both are created up front, so neither is null on
 * a new Envelope.
 */
namespace Quaveno.Service.Shared.Connector.BnR
{
    public class Envelope
    {
        public string Filename { get; set; }
        public Header Header { get; set; } = new Header();
        public Buffer Buffer { get; set; } = new Buffer();
    }
}
