/*
 * Declares a single text conversion method.
 */
namespace Quaveno.Service.Shared.Core.Assistant.Utils
{
    public interface IUnitToSpeechConverter
    {
        /// <summary>
        /// The default value of splitText is taken from the type the call is made through, so calls
        /// through this interface pass true when it is left out.
        /// </summary>
        string Convert(string text, bool splitText = true);
    }
}
