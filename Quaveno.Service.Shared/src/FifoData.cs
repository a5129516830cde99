/*
 * Holds an array of timestamps, which is null until assigned.
 */
namespace Quaveno.Service.Shared
{
    using System;

    public class FifoData
    {
        public DateTime[] Timestamps { get; set; }
    }
}
