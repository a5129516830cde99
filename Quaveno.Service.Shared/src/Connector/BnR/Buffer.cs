/*
 * Pairs a Description with a Data value. Both start as fresh instances, so neither is null on a
 * new Buffer.
 */
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Connector.BnR
{
    public class Buffer
    {
        public Description Description { get; set; } = new Description();
        public Xy<double[], double[]> Data { get; set; } = new Xy<double[], double[]>();
    }
}
