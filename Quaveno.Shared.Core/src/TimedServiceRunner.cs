/*
 * Concrete timed runner whose scheduled work completes immediately without doing anything.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;


namespace Quaveno.Shared.Core
{
    public class TimedServiceRunner : TimedServiceRunnerBase
    {
        public override Task OnExecute() => Task.Delay(0);
    }
}
