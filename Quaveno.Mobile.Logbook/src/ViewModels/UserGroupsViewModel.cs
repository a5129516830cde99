/*
 * Loads the groups the user can read through the logbook client and lets the user open a news feed
 * for one of them. The constructor wires both commands, and on first activation the refresh
 * command runs LoadGroups, which replaces Groups and wraps unexpected failures in DomainException.
 * Selecting a group records analytics and then pushes a NewsFeedViewModel whose query is limited
 * to that group.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.Extensions;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using Ralronix.Domain.Common;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public class UserGroupsViewModel : ViewModel
    {
        protected readonly ILogbookClient LogbookClient;
        protected readonly INavigator Navigator;

        private ObservableCollection<GroupDTO> groups;
        private ICommandEx selectCommand;
        private ICommandEx refreshCommand;

        public UserGroupsViewModel(ILogbookClient logbookClient, INavigator navigator)
        {
            this.LogbookClient = logbookClient;
            this.Navigator = navigator;
            this.Title = Strings.Groups;

            this.RefreshCommand = AsyncCommand.Create("Load User Groups", this.LoadGroups);
            this.SelectCommand = AsyncCommand.Create<GroupDTO>("Select Group", this.SelectGroupAsync);
        }

        public ObservableCollection<GroupDTO> Groups
        {
            get { return this.groups; }
            private set
            {
                // Assigning the same instance again raises no PropertyChanged, so bindings are
                // only notified when a different collection is set.
                if (object.Equals(this.groups, value))
                    return;
                this.groups = value;
                this.OnPropertyChanged(nameof(Groups));
            }
        }

        public ICommandEx SelectCommand
        {
            get { return this.selectCommand; }
            set
            {
                if (object.Equals(this.selectCommand, value))
                    return;
                this.selectCommand = value;
                this.OnPropertyChanged(nameof(SelectCommand));
            }
        }

        public ICommandEx RefreshCommand
        {
            get { return this.refreshCommand; }
            set
            {
                if (object.Equals(this.refreshCommand, value))
                    return;
                this.refreshCommand = value;
                this.OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        protected override async Task OnFirstActivation()
        {
            // The base activation is awaited first so that its setup finishes before loading; the
            // refresh runs through the command rather than by calling LoadGroups directly.
            await base.OnFirstActivation().IgnoreContext();
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        private async Task LoadGroups()
        {
            try
            {
                // The result replaces the whole collection through the setter, which raises
                // PropertyChanged for Groups.
                Groups = await LogbookClient.GetGroupsWithReadAccessAsync(LongFgTaskToken);
            }
            catch (DomainException)
            {
                //Expected exceptions, rethrow
                throw;
            }
            catch (Exception ex)
            {
                //unknown exception, encapsulate exception
                throw new DomainException(ex);
            }
        }

        private async Task SelectGroupAsync(GroupDTO group)
        {
            // Records the group's rating fields under the command's name before navigating.
            AppInsights.Track(SelectCommand.Name, new { group.Rating, group.RatingAverage });
            await Navigator.PushAsync((NewsFeedViewModel vm) =>
            {
                // Limits the feed to this single group ID with a cap of ten results, and the title
                // appends the group's name to the news feed label.
                vm.Query.GroupIds = new int[] { group.ID };
                vm.Query.QueryType = NoteQueryType.ContextGroups;
                vm.Query.MaxResults = 10;
                vm.Title = $"{Strings.NewsFeed} - {group.Name}";
            }).IgnoreContext();
        }
    }
}
