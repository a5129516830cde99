using System;

namespace Quaveno.Service.Shared.DisplayStudio
{
    /// <summary>
    /// Block Info.
    /// </summary>
    public class BlockInfoObject
    {
        /// <summary>Get block ID.</summary>
        public Guid ID { get; set; }

        /// <summary>Get block Name.</summary>
        public string Name { get; set; }

        /// <summary>Get block Description.</summary>
        public string Description { get; set; }

        /// <summary>True if block params are synchronized.</summary>
        public bool IsSynchronized { get; set; }
    }
}
