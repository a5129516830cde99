/*
 * Tag id, Start–End range, Skip and Take counts and a FifoData payload; Take starts at 1000, Skip
 * at 0, Data at null.
 */
namespace Quaveno.Service.Shared
{
    using System;

    public class FifoDTO
    {
        public int IdTag { get; set; }

        public DateTime Start { get; set; }

        public DateTime End { get; set; }

        public int Skip { get; set; }

        public int Take { get; set; } = 1000;

        public FifoData Data { get; set; }
    }
}
