/*
 * Replaces unit tokens in text with their spoken forms, using a table that is deserialized once
 * from a JSON resource string. When splitting is on, each space-separated word is looked up alone
 * and the words are rejoined with single spaces. Otherwise the whole text must match a key
 * exactly.
 */
using Newtonsoft.Json;
using GalraTec;
using System.Collections.Generic;
using System.Text;

namespace Quaveno.Service.Shared.Core.Assistant.Utils
{
    public class UnitToSpeechTextConverter : IUnitToSpeechConverter
    {
        private readonly IDictionary<string, string> UnitsDictionary;

        public UnitToSpeechTextConverter()
        {
            UnitsDictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(Strings.UnitsDictionary);
        }

        public string Convert(string text, bool splitText = true)
        {
            if (text == null)
                return text;

            if (splitText)
            {
                var builder = new StringBuilder();
                var measurements = text.Split(' ');

                foreach (var measurement in measurements)
                {
                    builder.Append(InnerConvert(measurement)).Append(" ");
                }

                // This drops the space added after the last word. Split always yields at least one
                // element, so for "" the builder holds " " and the result is "".
                return builder.Remove(builder.Length - 1, 1).ToString();
            }

            return InnerConvert(text);
        }

        private string InnerConvert(string text)
        {
            return UnitsDictionary.ContainsKey(text) ? UnitsDictionary[text] : text;
        }
    }
}
