/*
 * Implements a use case with no input or output: Execute exposes OnExecuteAsync as an observable,
 * and OnExecuteAsync completes at once with None.Default.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Forms.Core
{
    public class UpdateUsersUseCase : IUseCase<None, None>
    {
        private readonly IConfigurationClient configurationClient;
        private readonly ISystemClient systemClient;
        private readonly IUserSettings settings;

        public UpdateUsersUseCase(IConfigurationClient configurationClient, ISystemClient systemClient, IUserSettings settings)
        {
            this.configurationClient = configurationClient;
            this.systemClient = systemClient;
            this.settings = settings;
        }

        public IObservable<None> Execute(None parameter)
        {
            // Observable.FromAsync is cold and calls OnExecuteAsync afresh on each subscription,
            // so nothing runs until something subscribes.
            return Observable.FromAsync(() => this.OnExecuteAsync(parameter));
        }

        public async Task<None> OnExecuteAsync(None a)
        {
            return None.Default;
        }
    }
}
