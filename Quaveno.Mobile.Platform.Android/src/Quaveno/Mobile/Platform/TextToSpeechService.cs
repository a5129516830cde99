/*
 * Speaks text through Android TextToSpeech and is registered as the Xamarin.Forms
 * ITextToSpeechService. The engine is created lazily on first use, and its OnInit callback
 * completes the task that Speak awaits, so speech waits for initialisation and is dropped if
 * initialisation failed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Android.Speech.Tts;

[assembly: Xamarin.Forms.Dependency(typeof(Quaveno.Mobile.Platform.TextToSpeechService))]

namespace Quaveno.Mobile.Platform
{
	public class TextToSpeechService : Java.Lang.Object, ITextToSpeechService, TextToSpeech.IOnInitListener
	{
		#region Fields

		private readonly System.Lazy<TextToSpeech> tts;

		private readonly TaskCompletionSource<bool> TTSInitTask;

		#endregion

		#region Properties

		public bool IsSpeaking => this.TTS.IsSpeaking;

		public TextToSpeech TTS => this.tts.Value;

		#endregion

		#region Constructors

		public TextToSpeechService()
		{
			this.TTSInitTask = new TaskCompletionSource<bool>();
			this.tts = new System.Lazy<TextToSpeech>(() => new TextToSpeech(Application.Context, this));
		}

		#endregion

		#region ITextToSpeechService Members

		public async Task Speak(string text)
		{
			// Reading IsSpeaking creates the engine, which starts initialisation; a call made
			// while speech is playing is ignored rather than queued.
			if (this.IsSpeaking)
			{
				return;
			}

			var status = await TTSInitTask.Task;

			if (!status)
			{
				return;
			}

			this.SpeekInner(text);
		}

		public void Stop()
		{
			if (!this.IsSpeaking)
			{
				return;
			}

			this.TTS.Stop();
		}

		#endregion

		#region Private Methods

		private void SpeekInner(string text)
		{
			// Flush discards anything still queued before speaking.
			this.TTS.Speak(text, QueueMode.Flush, new Dictionary<string, string>());
		}

		#endregion

		#region IOnInitListener members

		public void OnInit(OperationResult status)
		{
			TTSInitTask.SetResult(status == OperationResult.Success);
		}

		#endregion
	}
}
