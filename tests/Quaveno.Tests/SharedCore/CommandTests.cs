/*
 * Tests AsyncCommand and the MVVM ViewModel base. The command tests follow a run through its
 * states: awaiting its first run, running, then succeeded or faulted. They also cover a run
 * blocked by a predicate, by IsEnabled or by a linked busy command, and a command extended with
 * Append or Prepend. Small nested view models check three more things: a property change
 * re-evaluates a conditional command, a failed OnInit is retried on the next Activate, and Exited
 * is raised only when OnExit lets the exit go ahead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Xunit;

namespace Quaveno.Tests.SharedCore
{
    public class CommandTests
    {
        [Fact]
        public async Task Run_ExecutesWithTypedParameterAndRecordsSuccess()
        {
            int received = 0;
            var command = AsyncCommand.Create<int>("Typed", value => { received = value; return Task.CompletedTask; });

            // Before any run the command reports IsRunningOrAwaitingFirstRun. A successful run
            // clears it and sets both success flags.
            Assert.True(command.IsRunningOrAwaitingFirstRun);
            Assert.True(await command.TryExecuteAsync(7));

            Assert.Equal(7, received);
            Assert.True(command.LastRunSuccessfull);
            Assert.True(command.ExecutedSuccessfullyAtLeastOnce);
            Assert.False(command.IsRunningOrAwaitingFirstRun);
        }

        [Fact]
        public async Task CanExecute_PredicateOrDisabledBlocksTheRun()
        {
            bool allowed = false, ran = false;
            var command = AsyncCommand.CreateFromAction("Guarded", () => ran = true, () => allowed);

            // First the predicate is false, so the async try refuses. Then the predicate passes
            // but IsEnabled is off, so the sync try refuses too, and the action never runs.
            Assert.False(await command.TryExecuteAsync());
            allowed = true;
            command.IsEnabled = false;
            Assert.False(command.TryExecute());
            Assert.False(ran);

            command.IsEnabled = true;
            Assert.True(await command.TryExecuteAsync());
            Assert.True(ran);
        }

        [Fact]
        public async Task Busy_WhileRunningItAndLinkedCommandsRefuseToStart()
        {
            var gate = new TaskCompletionSource<bool>();
            var search = AsyncCommand.Create("Search", () => gate.Task);
            // IsBusyAs links refresh to search, so refresh reports IsBusy and cannot execute while
            // search runs.
            var refresh = AsyncCommand.Create("Refresh", () => Task.CompletedTask).IsBusyAs(search);
            var changes = new List<string>();
            search.PropertyChanged += (_, e) => changes.Add(e.PropertyName);

            // The returned task is not awaited yet, and the gate holds search mid-run. The checks
            // below therefore need IsRunning to be set before TryExecuteAsync first yields.
            var run = search.TryExecuteAsync();

            Assert.True(search.IsRunning);
            Assert.False(search.IsIdle);
            Assert.Contains(nameof(ICommandEx.IsRunning), changes);
            Assert.False(search.CanExecute(null));
            Assert.True(refresh.IsBusy);
            Assert.False(refresh.CanExecute(null));

            // Completing the gate lets the run finish. Awaiting it returns true, and both
            // IsRunning and the linked IsBusy clear.
            gate.SetResult(true);
            Assert.True(await run);
            Assert.False(search.IsRunning);
            Assert.False(refresh.IsBusy);
        }

        [Fact]
        public async Task Fault_SetsLastRunFaultedAndTryExecuteAsyncDoesNotThrow()
        {
            var command = AsyncCommand.Create("Failing", () => Task.FromException(new InvalidOperationException("boom")));

            // TryExecuteAsync catches the fault and returns false, recording LastRunFaulted and
            // the exception's message in LastErrorMessage.
            Assert.False(await command.TryExecuteAsync());

            Assert.True(command.LastRunFaulted);
            Assert.False(command.LastRunSuccessfull);
            Assert.Equal("boom", command.LastErrorMessage);
            Assert.False(command.IsRunning);
            // ExecuteAsync on the same command lets the exception reach the caller.
            await Assert.ThrowsAsync<InvalidOperationException>(() => command.ExecuteAsync());
        }

        /// <summary>A command a view leaves unset (a list's SelectCommand) is tried as one that cannot run.</summary>
        [Fact]
        public async Task TryExecute_AnUnsetCommandDoesNotRunNorThrow()
        {
            ICommandEx unset = null;

            // These calls on a null reference raise no NullReferenceException, so they are
            // extension methods that treat null as a command that cannot run.
            Assert.False(await unset.TryExecuteAsync("row"));
            Assert.False(unset.TryExecute());
        }

        [Fact]
        public async Task Append_RunsAfterTheWorkUnlessPreExecute()
        {
            var order = new List<string>();
            var command = AsyncCommand.CreateFromAction("Work", () => order.Add("work"));

            // Append and Prepend leave command itself unchanged: the Prepend run adds before and
            // work but no after, which gives the order work, after, before, work.
            await command.Append(() => order.Add("after")).ExecuteAsync();
            await command.Prepend(() => order.Add("before")).ExecuteAsync();

            Assert.Equal(new[] { "work", "after", "before", "work" }, order);
        }
    
        sealed class GuardedViewModel : Quaveno.Shared.Core.MVVM.ViewModel
        {
            string _name;
            /// <summary>
            /// The predicate reads Name, whose setter raises PropertyChanged. The test expects the
            /// ViewModel base to turn that change into CanExecuteChanged on SaveCommand.
            /// </summary>
            public GuardedViewModel() => SaveCommand = AsyncCommand.Create("Save", () => Task.CompletedTask, () => !string.IsNullOrWhiteSpace(Name));
            public ICommandEx SaveCommand { get; }
            public string Name { get => _name; set { _name = value; OnPropertyChanged(); } }
        }

        /// <summary>A button bound to a conditional command enables as the property its condition reads changes.</summary>
        [Fact]
        public async Task ViewModel_PropertyChangeReevaluatesItsConditionalCommands()
        {
            var viewModel = new GuardedViewModel();
            var reevaluated = new TaskCompletionSource<bool>();
            // The handler records CanExecute at the moment the event is raised. TrySetResult keeps
            // repeated raises from throwing, and the 5-second WaitAsync fails the test if the
            // event never comes.
            viewModel.SaveCommand.CanExecuteChanged += (_, _) => reevaluated.TrySetResult(viewModel.SaveCommand.CanExecute(null));

            viewModel.Name = "pump";

            Assert.True(await reevaluated.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        }

        sealed class LoadingViewModel : Quaveno.Shared.Core.MVVM.ViewModel
        {
            public int Loads;
            /// <summary>
            /// Loads counts calls to OnInit: the first call throws and every later one completes.
            /// </summary>
            protected override Task OnInit() => ++Loads == 1 ? Task.FromException(new InvalidOperationException("offline")) : Task.CompletedTask;
        }

        /// <summary>A screen whose first load failed (the server was out of reach) loads again when it is shown again.</summary>
        [Fact]
        public async Task ViewModel_WhoseInitFailedInitialisesOnTheNextActivation()
        {
            var viewModel = new LoadingViewModel();

            // The first Activate surfaces OnInit's exception. The second must run OnInit again
            // instead of treating the screen as initialised, so Loads ends at 2.
            await Assert.ThrowsAsync<InvalidOperationException>(viewModel.Activate);
            await viewModel.Activate();

            Assert.True(viewModel.IsInitialized);
            Assert.Equal(2, viewModel.Loads);
        }

        sealed class EditorViewModel : Quaveno.Shared.Core.MVVM.ViewModel
        {
            public bool HasPendingChanges;
            /// <summary>
            /// The result reports whether the screen keeps the user, which here is whenever changes
            /// are pending.
            /// </summary>
            protected override Task<bool> OnExit() => Task.FromResult(HasPendingChanges);
        }

        /// <summary>A screen that keeps the user on back (pending changes) has not exited; once it lets the user go, it has.</summary>
        [Fact]
        public async Task ViewModel_RaisesExitedOnlyWhenTheExitGoesAhead()
        {
            var viewModel = new EditorViewModel { HasPendingChanges = true };
            Quaveno.Shared.Core.MVVM.IViewModel screen = viewModel;
            var exited = 0;
            screen.Exited += (_, _) => exited++;

            // While the screen holds the user, Exit returns true and Exited is not raised. Once
            // nothing is pending, Exit returns false and Exited is raised exactly once.
            Assert.True(await screen.Exit());
            Assert.Equal(0, exited);

            viewModel.HasPendingChanges = false;
            Assert.False(await screen.Exit());
            Assert.Equal(1, exited);
        }
    }
}
