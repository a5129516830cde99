/*
 * Extends the home view model with four more news feeds. The constructor tunes each feed by
 * changing its query before storing it: new posts capped at ten results, recommended, post
 * relevance and top users. It also holds the groups, about and privacy view models as direct
 * children. SelectedViewModel is the only property with a public setter, so the view can record
 * which child is showing. Every setter ignores equal values and otherwise raises a change
 * notification.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Logbook.ViewModels
{
	public class HomeViewModel : BaseHomeViewModel
	{
		private NewsFeedViewModel _newPostsNewsFeedViewModel;
		private NewsFeedViewModel _recommendedNewsFeedViewModel;
		private NewsFeedViewModel _relevantNewsFeedViewModel;
		private NewsFeedViewModel _topUsersNewsFeedViewModel;
		private UserGroupsViewModel _userGroupsViewModel;
		private DefaultAboutViewModel _infoViewModel;
		private DefaultPrivacyViewModel _privacyViewModel;
		private IViewModel _selectedViewModel;

		/// <summary>
		/// The query changes act on the passed instances themselves. If two feed parameters are the
		/// same object, the later assignment wins: for example, the same feed passed as both
		/// recommended and relevant ends with QueryType PostRelevance.
		/// </summary>
		public HomeViewModel(HomeMenuViewModel homeMenuViewModel, NewsFeedViewModel newsFeedViewModel,
			NewsFeedViewModel newPostsNewsFeedViewModel, NewsFeedViewModel recommendationNewsFeedViewModel,
			NewsFeedViewModel relevantNewsFeedViewModel, NewsFeedViewModel topUsersNewsFeedViewModel,
			UserGroupsViewModel userGroupsViewModel, DefaultAboutViewModel infoViewModel,
			DefaultPrivacyViewModel privacyViewModel, INavigator navigator)
			: base(homeMenuViewModel, newsFeedViewModel, navigator)
		{
			// Marks the new-posts feed as new-only, then casts its query to SimpleQueryOptions to
			// cap it at 10 results. The cast throws InvalidCastException if the query is any other
			// type.
			newPostsNewsFeedViewModel.Query.OnlyNew = true;
			((SimpleQueryOptions)newPostsNewsFeedViewModel.Query).MaxResults = 10;
			NewPostsNewsFeedViewModel = newPostsNewsFeedViewModel;
			// The other three feeds differ only by QueryType. The plain feed passed to the base
			// class keeps its query unchanged.
			recommendationNewsFeedViewModel.Query.QueryType = NoteQueryType.Recommended;
			RecommendedNewsFeedViewModel = recommendationNewsFeedViewModel;
			relevantNewsFeedViewModel.Query.QueryType = NoteQueryType.PostRelevance;
			RelevantNewsFeedViewModel = relevantNewsFeedViewModel;
			topUsersNewsFeedViewModel.Query.QueryType = NoteQueryType.TopUsers;
			TopUsersNewsFeedViewModel = topUsersNewsFeedViewModel;
			UserGroupsViewModel = userGroupsViewModel;
			InfoViewModel = infoViewModel;
			PrivacyViewModel = privacyViewModel;
		}

		public NewsFeedViewModel NewPostsNewsFeedViewModel
		{
			get { return _newPostsNewsFeedViewModel; }
			private set
			{
				if (Equals(_newPostsNewsFeedViewModel, value))
					return;
				_newPostsNewsFeedViewModel = value;
				OnPropertyChanged();
			}
		}

		public NewsFeedViewModel RecommendedNewsFeedViewModel
		{
			get { return _recommendedNewsFeedViewModel; }
			private set
			{
				if (Equals(_recommendedNewsFeedViewModel, value))
					return;
				_recommendedNewsFeedViewModel = value;
				OnPropertyChanged();
			}
		}

		public NewsFeedViewModel RelevantNewsFeedViewModel
		{
			get { return _relevantNewsFeedViewModel; }
			private set
			{
				if (Equals(_relevantNewsFeedViewModel, value))
					return;
				_relevantNewsFeedViewModel = value;
				OnPropertyChanged();
			}
		}

		public NewsFeedViewModel TopUsersNewsFeedViewModel
		{
			get { return _topUsersNewsFeedViewModel; }
			private set
			{
				if (Equals(_topUsersNewsFeedViewModel, value))
					return;
				_topUsersNewsFeedViewModel = value;
				OnPropertyChanged();
			}
		}

		public UserGroupsViewModel UserGroupsViewModel
		{
			get { return _userGroupsViewModel; }
			private set
			{
				if (Equals(_userGroupsViewModel, value))
					return;
				_userGroupsViewModel = value;
				OnPropertyChanged();
			}
		}

		public DefaultAboutViewModel InfoViewModel
		{
			get { return _infoViewModel; }
			private set
			{
				if (Equals(_infoViewModel, value))
					return;
				_infoViewModel = value;
				OnPropertyChanged();
			}
		}

		public DefaultPrivacyViewModel PrivacyViewModel
		{
			get { return _privacyViewModel; }
			private set
			{
				if (Equals(_privacyViewModel, value))
					return;
				_privacyViewModel = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Accepts any IViewModel, not only the children above. Setting null clears the selection
		/// and raises a notification like any other change.
		/// </summary>
		public IViewModel SelectedViewModel
		{
			get { return _selectedViewModel; }
			set
			{
				if (Equals(_selectedViewModel, value))
					return;
				_selectedViewModel = value;
				OnPropertyChanged();
			}
		}
	}
}
