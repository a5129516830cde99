/*
 * Marks a property with no data of its own; it may appear at most once per property and is
 * inherited by overrides.
 */
using System;
using Ralronix.Domain.Common.Utils;

namespace Ralronix.Domain.Common
{
    [AttributeUsage(AttributeTargets.Property,
                AllowMultiple = false,
                Inherited = true // this is inherited property  
     )]
    public class ValidatePropertyAttribute : Attribute
    {

        public ValidatePropertyAttribute() : base()
        {
        }

    }
}
