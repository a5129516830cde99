/*
 * Converts UniversalDateTime values for Newtonsoft.Json, reading the token's DateTime value and
 * writing the value's ToString text.
 */
using Ralronix.Domain.Common.Entities;
using Newtonsoft.Json;
using System;

namespace Ralronix.Domain.Common.Formatters
{
  public class UniversalDateTimeJsonConverter : JsonConverter<UniversalDateTime>
  {
    public override UniversalDateTime ReadJson(JsonReader reader, Type objectType, UniversalDateTime existingValue, bool hasExistingValue, Newtonsoft.Json.JsonSerializer serializer)
    {
      // Unboxing reader.Value throws on a null or non-date token.
      return (UniversalDateTime)(DateTime)reader.Value;
    }

    public override void WriteJson(JsonWriter writer, UniversalDateTime value, Newtonsoft.Json.JsonSerializer serializer)
    {
      writer.WriteValue(value.ToString());
    }
  }
}
