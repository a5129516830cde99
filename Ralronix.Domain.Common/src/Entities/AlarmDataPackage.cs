/*
 * Struct pairing a Guid key with a list of alarm event values and a NotityHub flag that defaults
 * to true; copies of the struct share the same Values list.
 */
using Ralronix.Domain.Common.Entities;
using System;
using System.Collections.Generic;

namespace Ralronix.Domain.Common.Entities
{
    public struct AlarmDataPackage
    {
        public Guid Key { get; set; }
        public IList<AlarmEventValue> Values { get; set; }
        public bool NotityHub { get; set; }

        public AlarmDataPackage(Guid key, IList<AlarmEventValue> values, bool notityHub = true)
        {
            Key = key;
            Values = values;
            NotityHub = notityHub;
        }
    }
}
