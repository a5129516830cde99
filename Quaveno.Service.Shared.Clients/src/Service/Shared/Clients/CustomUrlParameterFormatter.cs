/*
 * Formats Refit URL parameters: collections become repeated name=value pairs, and other values,
 * strings included, use the shared JSON-based escaping.
 */
using System.Reflection;
using Refit;

namespace Quaveno.Service.Shared.Clients
{
    public class CustomUrlParameterFormatter : DefaultUrlParameterFormatter
    {
        public override string Format(object parameterValue, ICustomAttributeProvider attributeProvider, System.Type type)
        {
            // Strings are excluded because, as char sequences, they would otherwise be split into
            // one pair per character.
            if (parameterValue is System.Collections.IEnumerable enumerable && !(parameterValue is System.Collections.Generic.IEnumerable<char>))
            {
               return UrlHelpers.ToQueryString(enumerable, (attributeProvider as ParameterInfo)?.Name);
            }
           return UrlHelpers.ToString(parameterValue);
        }    
    }
}
