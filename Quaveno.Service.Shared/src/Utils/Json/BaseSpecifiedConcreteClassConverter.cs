/*
 * A Json.NET contract resolver that resolves no converter for non-abstract types assignable to T.
 * A converter declared on T therefore does not apply to concrete subtypes, while abstract and
 * unrelated types keep the default lookup.
 */
namespace Quaveno.Service.Shared.Utils.Json
{
	using System;
	using System.Reflection;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Serialization;

	public class BaseSpecifiedConcreteClassConverter<T> : DefaultContractResolver where T : class
	{
		protected override JsonConverter ResolveContractConverter(Type objectType)
		{
			if (typeof(T).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo()) && !objectType.GetTypeInfo().IsAbstract)
			{
				return null;
			}

			return base.ResolveContractConverter(objectType);
		}
	}
}
