/*
 * Data-free marker attribute, limited to methods and one instance per method.
 */
namespace Ralronix.Domain.Common.Attributes
{
    using System;
    [AttributeUsage(AttributeTargets.Method)]
    public class SAPIntegrationV1Attribute : Attribute
    {
        public SAPIntegrationV1Attribute()
        {
        }
    }
}
