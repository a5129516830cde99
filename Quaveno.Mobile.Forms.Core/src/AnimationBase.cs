/*
 * Bindable animations that also act as ICommands, so a view can run one by binding it as a command
 * or by calling Begin. Begin waits the Delay, picks a target and checks IsEnabled. It then calls
 * the subclass's BeginAnimation once, plus once for each remaining RepeatCount, and keeps
 * IsRunning true throughout. Subclasses build a Xamarin.Forms Animation and hand it to Animate,
 * which runs it on the target for EffectiveDuration milliseconds and turns the finished callback
 * into a task that can be awaited.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Ralronix.Domain.Common.Extensions;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
	public abstract class AnimationBase : BindableObject, ICommand
	{
		#region Backing Store

		/// <summary>
		/// The key is internal, so only code in this assembly can set IsRunning; bindings see the
		/// public read-only property below.
		/// </summary>
		internal static readonly BindablePropertyKey IsRunningPropertyKey
			= BindableProperty.CreateReadOnly(
				nameof(IsRunning),
				typeof(bool),
				typeof(AnimationBase),
				false
			);

		public static readonly BindableProperty IsRunningProperty = IsRunningPropertyKey.BindableProperty;

		public static readonly BindableProperty IsEnabledProperty
			= BindableProperty.Create(
				nameof(IsEnabled),
				typeof(bool),
				typeof(AnimationBase),
				true,
				BindingMode.OneWay
			);

		public static readonly BindableProperty DelayProperty
			= BindableProperty.Create(
				nameof(Delay),
				typeof(int),
				typeof(AnimationBase),
				0,
				BindingMode.OneWay
			);

		public static readonly BindableProperty DurationProperty
			= BindableProperty.Create(
				nameof(EffectiveDuration),
				typeof(int),
				typeof(AnimationBase),
				0,
				BindingMode.OneWay
			);

		public static readonly BindableProperty RepeatCountProperty
			= BindableProperty.Create(
				nameof(RepeatCount),
				typeof(int?),
				typeof(AnimationBase),
				null,
				BindingMode.OneWay
			);

		public static readonly BindableProperty TargetProperty
			= BindableProperty.Create(
				nameof(Target),
				typeof(VisualElement),
				typeof(AnimationBase),
				null,
				BindingMode.TwoWay
			);

		public static readonly BindableProperty EasingProperty
			= BindableProperty.Create(
				nameof(Easing),
				typeof(EasingType),
				typeof(AnimationBase),
				EasingType.Linear,
				BindingMode.TwoWay
			);

		#endregion

		#region Public API

		public bool IsRunning
		{
			get => (bool)GetValue(IsRunningProperty);
			// Also raises IsIdle, because IsIdle is derived from IsRunning and has no bindable
			// property of its own.
			private set
			{
				if (IsRunning == value)
					return;

				SetValue(IsRunningPropertyKey, value);
				OnPropertyChanged(nameof(IsIdle));
				OnPropertyChanged(nameof(IsRunning));
			}
		}

		public bool IsIdle => !IsRunning;

		public bool IsEnabled
		{
			get => (bool)GetValue(IsEnabledProperty);
			set
			{
				if (IsEnabled == value)
					return;

				SetValue(IsEnabledProperty, value);
				OnPropertyChanged(nameof(IsEnabled));
			}
		}

		public int Delay
		{
			get => (int)GetValue(DelayProperty);
			set
			{
				if (Delay == value)
					return;

				SetValue(DelayProperty, value);
				OnPropertyChanged(nameof(Delay));
			}
		}

		public int Duration
		{
			get => (int)GetValue(DurationProperty);
			set
			{
				if (Duration == value)
					return;

				SetValue(DurationProperty, value);
				OnPropertyChanged(nameof(EffectiveDuration));
				OnPropertyChanged(nameof(Duration));
			}
		}

		/// <summary>
		/// Duration in milliseconds is passed through Clamp(0, int.MaxValue) before the uint cast,
		/// so a negative Duration such as -200 is not cast directly to uint.
		/// </summary>
		protected uint EffectiveDuration
			=> (uint)Duration.Clamp(0, int.MaxValue);

		public int? RepeatCount
		{
			get => (int?)GetValue(RepeatCountProperty);
			set
			{
				if (RepeatCount == value)
					return;

				SetValue(RepeatCountProperty, value);
				OnPropertyChanged(nameof(RepeatCount));
			}
		}

		public VisualElement Target
		{
			get => (VisualElement)GetValue(TargetProperty);
			set
			{
				if (Equals(Target, value))
					return;

				SetValue(TargetProperty, value);
				OnPropertyChanged(nameof(Target));
			}
		}

		public EasingType Easing
		{
			get => (EasingType)GetValue(EasingProperty);
			set
			{
				if (Easing == value)
					return;

				SetValue(EasingProperty, value);
				OnPropertyChanged(nameof(Easing));
			}
		}

		/// <summary>
		/// An explicit target takes precedence over the bound Target; when the animation runs as a
		/// command, the target is the command parameter cast to VisualElement.
		/// </summary>
		public async Task Begin(VisualElement target = null)
		{
			try
			{
				await Ralronix.Domain.Common.Platform.ExecuteSafely(async () =>
				{
					// Set before the delay so that IsRunning also covers the wait; the finally
					// block resets it whether the work returns early or throws.
					IsRunning = true;

					if (Delay > 0)
						await Task.Delay(Delay);

					var effectiveTarget = target ?? Target;

					// A missing target ends the run only for animations that need one; StoryBoard,
					// DelayAnimation and a DelegatingAnimation that wraps a StoryBoard run without
					// a target.
					if (effectiveTarget == null
						&& !(this is StoryBoard)
						&& !(this is DelayAnimation)
						&& !(this is DelegatingAnimation delegatingAnimation
							&& delegatingAnimation.Animation is StoryBoard))
						return;

					// IsEnabled is read after the delay, so disabling the animation during the
					// wait still stops the run.
					if (!IsEnabled)
						return;

					await BeginAnimation(effectiveTarget);

					// Each extra pass lowers RepeatCount, so RepeatCount 2 gives three runs in
					// total and leaves the property at 0; null or 0 gives one run, and clearing
					// IsEnabled stops further passes.
					while (RepeatCount > 0
						&& IsEnabled)
					{
						await BeginAnimation(effectiveTarget);
						RepeatCount--;
					}
				});
			}
			finally
			{
				IsRunning = false;
			}
		}

		#endregion

		#region Overridable Workers

		protected abstract Task BeginAnimation(VisualElement target);
		#endregion

		#region Support Members

		protected static readonly Animation NoOpAnimation = new Animation();

		/// <summary>
		/// Completes at once for a null target; otherwise it registers the animation on the target
		/// under Name. The task's result is the second argument of the finished callback. Easing is
		/// null here because subclasses apply easing inside their child animations.
		/// </summary>
		protected Task Animate(VisualElement target, Animation animation)
		{
			if (target == null)
				return Task.Delay(0);

			var tcs = new TaskCompletionSource<bool>();

			target.Animate(
				name: Name,
				animation: animation,
				easing: null,
				finished: (f, a) => tcs.SetResult(a),
				length: EffectiveDuration);

			return tcs.Task;
		}

		#endregion
		#region ICommand implementation

		public event EventHandler CanExecuteChanged;

		public bool CanExecute(object a) => true;

		/// <summary>
		/// async void, so whoever invokes the command cannot await the run.
		/// </summary>
		public async void Execute(object parameter)
			=> await Begin(parameter as VisualElement);

		public abstract string Name { get; }
		#endregion
	}
}
