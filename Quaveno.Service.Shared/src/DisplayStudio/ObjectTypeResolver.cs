/*
 * Maps ObjectType values to CLR types through ObjectAttribute markers on the ObjectType fields.
 * The markers are collected once by reflection into a static dictionary that both Resolve
 * overloads read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Quaveno.Service.Shared.DisplayStudio
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	class ObjectAttribute : Attribute
	{
		public readonly Type Type;

		public ObjectAttribute(Type type)
		{
			// A null type is stored as Object, so a marker never maps to null.
			Type = type ?? typeof(Object);
		}
	}

	public static class ObjectTypeResolver
	{
		public static Type Resolve(ObjectType type)
		{
			if (!dictionary.ContainsKey(type)) throw new ObjectTypeNotFoundException(type);
			return dictionary[type];
		}

		public static ObjectType Resolve(Type type)
		{
			// Reverse lookup by linear scan. It returns default(ObjectType) when no entry maps to
			// the type, and whichever key the dictionary enumerates first if several do.
			return dictionary
				.Where(kvp => kvp.Value == type)
				.Select(kvp => kvp.Key)
				.FirstOrDefault();
		}

		/// <summary>
		/// ToDictionary throws on duplicate keys, so two marked fields with the same value would
		/// make the class's type initializer fail.
		/// </summary>
		private static readonly IDictionary<ObjectType, Type> dictionary =
			(from field in typeof(ObjectType).GetRuntimeFields()
			 let att = field.GetCustomAttribute<ObjectAttribute>(false)
			 where att != null
			 select new
			 {
				 Key = (ObjectType)field.GetValue(null),
				 Value = att.Type
			 })
			.ToDictionary(o => o.Key, o => o.Value);
	}

	public class ObjectTypeNotFoundException : Exception
	{
		public ObjectTypeNotFoundException(ObjectType objectType, Exception innerException = null)
			: base(string.Format("No type was defined for object type {0}", objectType), innerException) { }
	}

	public class ObjectTypeParseException : Exception
	{
		public ObjectTypeParseException(Type type, string json, Exception innerException = null)
			: base(string.Format("{0} - {1}", type, json), innerException) { }
	}
}
