/*
 * Extension methods that map each listed CognitiveVoice member to a gender word and a locale tag
 * through switch expressions. Any member that is not listed throws a plain Exception, so adding a
 * voice needs a new arm in both methods.
 */
namespace Quaveno.Service.Shared.Chat.Cognitive
{
    using System;

    public static class CognitiveVoicesExtensions
    {
        /// <summary>
        /// Returns "male" or "female"; for example, BenjaminRUS gives "male".
        /// </summary>
        public static string GetGender(this CognitiveVoice voice) =>
            voice switch
            {
                CognitiveVoice.GeorgeApollo => "male",
                CognitiveVoice.SusanApollo => "female",
                CognitiveVoice.Linda => "female",
                CognitiveVoice.HeatherRUS => "female",
                CognitiveVoice.HazelRUS => "female",
                CognitiveVoice.ZiraRUS => "female",
                CognitiveVoice.BenjaminRUS => "male",
                CognitiveVoice.JessaRUS => "female",
                CognitiveVoice.JessaNeural => "female",
                _ => throw new Exception("Invalid voice type")
            };

        /// <summary>
        /// Returns a language-region tag, such as "en-GB" for HazelRUS or "en-CA" for Linda.
        /// </summary>
        public static string GetLocale(this CognitiveVoice voice) =>
            voice switch
            {
                CognitiveVoice.GeorgeApollo => "en-GB",
                CognitiveVoice.SusanApollo => "en-GB",
                CognitiveVoice.Linda => "en-CA",
                CognitiveVoice.HeatherRUS => "en-CA",
                CognitiveVoice.HazelRUS => "en-GB",
                CognitiveVoice.ZiraRUS => "en-US",
                CognitiveVoice.BenjaminRUS => "en-US",
                CognitiveVoice.JessaRUS => "en-US",
                CognitiveVoice.JessaNeural => "en-US",
                _ => throw new Exception("Invalid voice type")
            };
    }
}
