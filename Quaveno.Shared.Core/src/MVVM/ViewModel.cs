/*
 * Base view model that tracks one-time initialization, activation and deactivation, and finds its
 * commands by reflection over its own properties. Activate runs Init, then OnFirstActivation on
 * the first pass only, then both OnActivated overloads, and raises Activated; Deactivate cancels
 * the foreground token and calls OnDeactivated. The hooks are virtual and default to completed
 * tasks, and OnExit's default of false lets an exit go ahead. Property changes raised through
 * NotifyAllPropertiesChanged also re-evaluate conditional commands.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Shared.Core.Analytics;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Core.MVVM
{
	public class ViewModel : PropertyChangedNotifier, IViewModel
	{
		private string _title;
		private bool _isActivated;
		private bool _isActivating;
		private bool _isInitialized;
		private bool _activatedAtLeastOnce;
		private volatile int _activationCount;
		/// <summary>
		/// Filled on the first read of CommandProperties; the set of properties is then fixed for
		/// the instance, while their values are read again on every GetCommands.
		/// </summary>
		private PropertyInfo[] _commandProperties;

		private static readonly TypeInfo CommandType = typeof(ICommandEx).GetTypeInfo();

		protected static Task<bool> CompletedTaskWithFalseResult { get; } = Task.FromResult(false);

		/// <summary>
		/// Reuses the false-result task, since a Task&lt;bool&gt; is also a Task.
		/// </summary>
		protected static Task CompletedTask { get; } = CompletedTaskWithFalseResult;

		public event EventHandler Activated;
		public event EventHandler Deactivated;
		public event EventHandler Exited;

		public ViewModel()
		{
		}

		/// <summary>
		/// The title of the view
		/// </summary>
		public virtual string Title
		{
			get => _title;
			set
			{
				if (string.Equals(_title, value, StringComparison.Ordinal))
					return;

				_title = value;
				OnPropertyChanged();
			}
		}

		public bool IsActivated
		{
			get => _isActivated;
			private set
			{
				if (_isActivated == value)
					return;

				_isActivated = value;
				OnPropertyChanged(nameof(IsDeactivated));
				OnPropertyChanged();
			}
		}

		public bool IsActivating
		{
			get => _isActivating;
			private set
			{
				if (_isActivating == value)
					return;

				_isActivating = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// False before the first activation, so a new view model counts as neither activated nor
		/// deactivated.
		/// </summary>
		public bool IsDeactivated => !this.IsActivated && this.ActivatedAtLeastOnce;

		/// <summary>
		/// To test if Init was called
		/// </summary>
		public bool IsInitialized
		{
			get => _isInitialized;
			private set
			{
				if (_isInitialized == value)
					return;

				_isInitialized = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Each read builds a new TokenSource with a 10-second span; two reads give two separate
		/// sources.
		/// </summary>
		protected TokenSource ShortFgTaskToken => new TokenSource(TimeSpan.FromSeconds(10)); // To be used externally by tasks

		/// <summary>
		/// Like the short token, a new TokenSource is built on every read, here with a 45-second
		/// span.
		/// </summary>
		protected TokenSource LongFgTaskToken => new TokenSource(TimeSpan.FromSeconds(45)); // To be used externally by tasks

		protected TokenSource ForegroundTasksToken { get; set; } // Cancels the FG exec

		CancellationToken IViewModel.FgTasksToken => this.ForegroundTasksToken.Token;

		private PropertyInfo[] CommandProperties => _commandProperties ?? (_commandProperties = GetCommandProperties(this));

		public Tuple<string, ICommandEx>[] CommandsMappings => GetCommands();

		public ICommandEx[] Commands => CommandsMappings.Select(m => m.Item2).ToArray();

		public bool IsActionable
		{
			// With no commands, All returns true, so a view model without commands reads as
			// actionable.
			get => Commands.All(commands => commands.IsEnabled);
			set
			{
				// Setting false still disables every command that remains enabled, even though the
				// getter may already read false.
				if (value ? this.IsActionable : !this.Commands.Any(c => c.IsEnabled))
					return;

				foreach (var command in this.Commands)
				{
					command.IsEnabled = value;
				}

				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Picks commands that have a CanExecuteChanged subscriber, are enabled and are
		/// conditional, invalidates each, and returns them so InvalidateCommandsCanExecute can
		/// notify under their property names.
		/// </summary>
		private System.Collections.Generic.ICollection<Tuple<string, ICommandEx>> InnerInvalidateCommandsCanExecute()
		{
			var cmds = (from c in CommandsMappings
						where c.Item2.HasCanExecuteChangedSubscription && c.Item2.IsEnabled && c.Item2.IsConditional
						select c).ToArray();
			foreach (var command in cmds)
			{
				command.Item2.InvalidateCanExecute();
			}
			return cmds;
		}


		public void InvalidateCommandsCanExecute()
		{
			base.NotifyAllPropertiesChanged((from c in InnerInvalidateCommandsCanExecute()
							 select c.Item1).ToArray());
		}

		private Tuple<string, ICommandEx>[] GetCommands()
		{
			return (from p in CommandProperties
					select Tuple.Create(p.Name, p.GetValue(this) as ICommandEx)
					into p
					where p.Item2 != null
					select p).ToArray();
		}

		private static PropertyInfo[] GetCommandProperties(IViewModel viewModel)
		{
			// Keeps properties whose declared type can hold an ICommandEx, that is ICommandEx
			// itself or a type it derives from such as object; GetCommands then drops those whose
			// value is null or not an ICommandEx.
			return (from c in viewModel.GetType().GetRuntimeProperties().Select(property => new { property, propertyType = property.PropertyType.GetTypeInfo() })
					where c.propertyType.IsAssignableFrom(CommandType)
					select c.property).ToArray();
		}

		protected override void InnerNotifyAllPropertiesChanged(params string[] properties)
		{
			base.InnerNotifyAllPropertiesChanged(properties);
			InnerInvalidateCommandsCanExecute();
		}

		private volatile Task initTask;

		private Task InitTask
		{
			get
			{
				// Dropping a faulted task lets the next Init call run OnInit again instead of
				// rethrowing the old fault.
				if (this.initTask?.IsFaulted == true)
				{
					this.initTask = null;
				}
				// OnInit is started once, and every later caller gets the same task unless it faulted.
				return this.initTask ?? (this.initTask = OnInit());
			}
		}

		async Task IViewModel.Init()
		{
			if (this.IsInitialized)
				return;

			await this.InitTask.IgnoreContext();
			// Set only after OnInit succeeds; if it throws, IsInitialized stays false and the next
			// call retries.
			this.IsInitialized = true;
		}

		public bool ActivatedAtLeastOnce
		{
			get => _activatedAtLeastOnce;
			private set
			{
				if (_activatedAtLeastOnce == value)
					return;

				_activatedAtLeastOnce = value;
				OnPropertyChanged(nameof(IsDeactivated));
				OnPropertyChanged();
			}
		}

		public int ActivationCount => _activationCount;

		public async Task Activate()
		{
			// A call made while another activation is running returns at once, without waiting for
			// that activation.
			if (this.IsActivating)
				return;

			this.IsActivating = true;
			// Incremented before any hook runs, so OnActivated(int) gets 1 on the first activation
			// and 2 on the second.
			_activationCount++;
			try
			{
				// Each activation cancels the previous foreground token and starts a fresh one, so
				// work tied to an earlier activation is cancelled.
				this.ForegroundTasksToken?.Cancel();
				this.ForegroundTasksToken = new TokenSource();
				await ((IViewModel)this).Init();

				if (!this.ActivatedAtLeastOnce)
				{
					this.ActivatedAtLeastOnce = true;
					await OnFirstActivation().IgnoreContext();
				}
				// Continues once both overloads finish. WhenAll rethrows a fault from either.
				await Task.WhenAll(OnActivated(), OnActivated(this.ActivationCount)).IgnoreContext();

				Activated?.Invoke(this, EventArgs.Empty);
			}
			finally
			{
				// Runs even when a hook throws, so a failed activation still ends with IsActivated
				// true and IsActivating false, allowing a new Activate.
				this.IsActivated = true;
				this.IsActivating = false;
			}
		}

		public async Task Deactivate()
		{
			// Only an activated view model is deactivated; a second call, or one before any
			// activation, does nothing.
			if (!this.IsActivated)
				return;

            this.IsActivated = false;
			this.ForegroundTasksToken?.Cancel();
			await OnDeactivated().IgnoreContext();
			Deactivated?.Invoke(this, EventArgs.Empty);
		}

		async Task<bool> IViewModel.Exit()
		{
			var stays = await OnExit().IgnoreContext();
			// True keeps the view model on screen (the navigator then pops nothing), so Exited is
			// raised only when OnExit returns false and the exit goes ahead.
			if (!stays)
				Exited?.Invoke(this, EventArgs.Empty);
			return stays;
		}

		protected virtual Task OnInit() =>CompletedTaskWithFalseResult;
		protected virtual Task OnDeactivated() => CompletedTaskWithFalseResult;
		protected virtual Task OnActivated() => CompletedTaskWithFalseResult;
		protected virtual Task OnActivated(int activationCount) => CompletedTaskWithFalseResult;
		protected virtual Task OnFirstActivation() => CompletedTaskWithFalseResult;
		protected virtual Task<bool> OnExit() => CompletedTaskWithFalseResult;

		public override string ToString() => $"{{Title: '{this.Title ?? GetType().Name}', IsActivated: '{this.IsActivated}', ActivatedAtLeastOnce: {this.ActivatedAtLeastOnce}, IsActivating: {this.IsActivating}, Commands: {this.Commands?.Length ?? 0}}}";

		~ViewModel()
		{
			this.initTask = null;
			this._commandProperties = null;
			this.ForegroundTasksToken?.Cancel();
			this.ForegroundTasksToken = null;
		}
	}
}
