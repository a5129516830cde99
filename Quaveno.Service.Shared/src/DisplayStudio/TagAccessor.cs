/*
 * Binds a tag id to a callback that Set forwards each value to. A null callback becomes a
 * do-nothing action, so Set never fails on it.
 */
using System;

namespace Quaveno.Service.Shared.DisplayStudio
{
    public class TagAccessor
    {
        private readonly int tagId;
        private readonly Action<double> set;

        public TagAccessor(int tagId, Action<double> set)
        {
            this.tagId = tagId;
            this.set = set ?? (d => { });
        }

        public int TagId => tagId;

        public void Set(double value)
        {
            set?.Invoke(value);
        }
    }
}
