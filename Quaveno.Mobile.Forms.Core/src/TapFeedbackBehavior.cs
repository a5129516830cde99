/*
 * Gives a view tap feedback: a single tap scales it up and back, may briefly tint its background,
 * and runs the bound Command with CommandParameter. Attaching builds a TapGestureRecognizer and
 * records it on the view through a private attached property. A later attach or a detach uses that
 * record to find and remove that exact recognizer. AfterFeedback decides whether the command waits
 * for the scale-back and the tint delay, or runs alongside the scale-back.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using static Xamarin.Forms.ViewExtensions;

namespace Quaveno.Mobile.Forms.Core
{
	public class TapFeedbackBehavior : BindableBehavior<Xamarin.Forms.View>
	{
		private static readonly BindableProperty TapFeedbackRecognizerProperty =
		BindableProperty.CreateAttached("TapFeedbackRecognizer", typeof(TapGestureRecognizer), typeof(TapFeedbackBehavior), null);

		static TapGestureRecognizer GetTapFeedbackRecognizer(BindableObject bindable)
		{
			return (TapGestureRecognizer)bindable.GetValue(TapFeedbackRecognizerProperty);
		}

		static void SetTapFeedbackRecognizer(BindableObject bindable, TapGestureRecognizer value)
		{
			bindable.SetValue(TapFeedbackRecognizerProperty, value);
		}

		public static readonly BindableProperty ColorProperty =
		BindableProperty.Create(nameof(Color), typeof(Color?), typeof(TapFeedbackBehavior), null);

		public static readonly BindableProperty AfterFeedbackProperty =
		BindableProperty.Create(nameof(AfterFeedback), typeof(bool), typeof(TapFeedbackBehavior), false);

		public static readonly BindableProperty CommandProperty =
		BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TapFeedbackBehavior));

		public static readonly BindableProperty CommandParameterProperty =
		BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(TapFeedbackBehavior));

		public Color? Color
		{
			get { return (Color?)GetValue(ColorProperty); }
			set
			{
				if (Equals(Color, value))
					return;

				SetValue(ColorProperty, value);
				OnPropertyChanged(nameof(Color));
			}
		}
		public bool AfterFeedback
		{
			get { return (bool)GetValue(AfterFeedbackProperty); }
			set
			{
				if (AfterFeedback == value)
					return;

				SetValue(AfterFeedbackProperty, value);
				OnPropertyChanged(nameof(AfterFeedback));
			}
		}
		public ICommand Command
		{
			get { return (ICommand)GetValue(CommandProperty); }
			set
			{
				if (Equals(Command, value))
					return;

				SetValue(CommandProperty, value);
				OnPropertyChanged(nameof(Command));
			}
		}
		public Object CommandParameter
		{
			get { return GetValue(CommandParameterProperty); }
			set
			{
				if (Equals(CommandParameter, value))
					return;

				SetValue(CommandParameterProperty, value);
				OnPropertyChanged(nameof(CommandParameter));
			}
		}

		protected override void OnAttachedTo(Xamarin.Forms.View bindable)
		{
			base.OnAttachedTo(bindable);

			// Drops any recognizer an earlier attach left on this view, so that one tap does not
			// fire twice.
			bindable.GestureRecognizers.Remove(GetTapFeedbackRecognizer(bindable));
			// The recognizer's command can execute when Command is null or when Command accepts
			// the current CommandParameter.
			var recognizer = new TapGestureRecognizer
			{
				NumberOfTapsRequired = 1,
				Command = AsyncCommand.Create(async () =>
				{
					// Color and CommandParameter are read once when the tap starts, so changes
					// made during the animation do not affect this tap.
					Color? color = Color;
					Color originalColor = bindable.BackgroundColor;
					// With no tint this is an already completed task, so awaiting colorTask later
					// costs nothing. With a tint it keeps the color on for at least 0.1 s.
					Task colorTask = Task.Delay(0);
					if (color != null)
					{
						bindable.BackgroundColor = color.Value;
						colorTask = Task.Delay(TimeSpan.FromSeconds(0.1));
					}

					var parameter = CommandParameter;

					// The view grows to 1.1 over 250 ms on the main thread before the command is
					// considered.
					await InvokeOnMainThreadAsync(async () => await bindable.ScaleTo(1.1, 250));

					if (AfterFeedback)
					{
						await InvokeOnMainThreadAsync(async () => await bindable.ScaleTo(1, 250));
						await colorTask;
						await Command.TryExecuteAsync(parameter);
					}
					else
					{
						// The command runs while the view shrinks back to 1, and the tint delay is
						// awaited only after both finish.
						await Task.WhenAll(
							InvokeOnMainThreadAsync(async () => await bindable.ScaleTo(1, 250)),
							Command.TryExecuteAsync(parameter)
						);
						await colorTask;
					}

					// Restores the background captured before tinting, only when a tint was
					// applied.
					if (color != null) bindable.BackgroundColor = originalColor;
				}, () => Command?.CanExecute(CommandParameter) ?? true)
			};
			SetTapFeedbackRecognizer(bindable, recognizer);
			bindable.GestureRecognizers.Add(recognizer);
		}

		protected override void OnDetachingFrom(Xamarin.Forms.View bindable)
		{
			base.OnDetachingFrom(bindable);
			// Clearing the attached value lets a later attach start without a stale recognizer.
			bindable.GestureRecognizers.Remove(GetTapFeedbackRecognizer(bindable));
			SetTapFeedbackRecognizer(bindable, null);
		}
		/// <summary>
		/// Runs the ScaleTo animations on the UI thread; here T is bool, the result type of
		/// ScaleTo.
		/// </summary>
		static internal Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
			=> Device.InvokeOnMainThreadAsync(funcTask);
	}
}
