using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Quaveno.Service.Shared.ProcessDisplay
{
	/// <summary>
	/// Reads each process-display object as the class its "ObjectType" names (ObjectTypeResolver), so a
	/// BaseObject[] comes back as its label, bar-graph, gauge and chart subclasses.
	/// </summary>
	public class ObjectTypeJsonConverter : JsonConverter
	{
		public override bool CanWrite => false;

		public override bool CanConvert(Type objectType) => typeof(BaseObject).IsAssignableFrom(objectType);

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			if (reader.TokenType == JsonToken.Null)
				return null;
			var json = JObject.Load(reader);
			var type = json.GetValue("ObjectType", StringComparison.OrdinalIgnoreCase) is JToken token && token.Type != JTokenType.Null
				? ObjectTypeResolver.Resolve(token.ToObject<ObjectType>(serializer))
				: objectType;
			try
			{
				var value = Activator.CreateInstance(type);
				serializer.Populate(json.CreateReader(), value);
				return value;
			}
			catch (Exception ex)
			{
				throw new ObjectTypeParseException(type, json.ToString(), ex);
			}
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
	}
}
