using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform
{
    /// <summary>
    /// Basic interface to allow for text to be spoken aloud
    /// </summary>
    public interface ITextToSpeechService
    {
        /// <summary>
        /// Speak the specified text aloud
        /// </summary>
        /// <returns>A task that is marked complete when the text is spoken</returns>
        /// <param name="text">Text to speak out loud</param>
        Task Speak(string text);

        /// <summary>
        /// Stop speaking the current text, if anyone
        /// </summary>
        void Stop();

        /// <summary>
        /// Gets a value indicating whether the underlying system is currently reading text
        /// </summary>
        /// <value><c>true</c> if this instance is speaking; otherwise, <c>false</c>.</value>
        bool IsSpeaking { get; }
    }

}
