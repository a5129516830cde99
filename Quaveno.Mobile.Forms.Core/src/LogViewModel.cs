/*
 * Builds an indented, searchable message log on top of the generic items list. Each new entry
 * takes its indent from MessageLevel, which is the level of the last entry and at least 1, so
 * entries inherit the depth of whatever came before. BeginLevel opens a nested level by adding a
 * header entry one level deeper. It returns a disposable that closes that level by adding an entry
 * back at the outer level. Each entry turns its Level into a left margin for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
	public class LogViewModel : ItemsListViewModel<MessageLogEntry>
	{
		public LogViewModel()
		{
			Title = Strings.Loading;

			// These commands add entries with random GUID text, covering plain messages, opening a
			// level, clearing the log and stepping out one level.
			AddCommand = AsyncCommand.CreateFromAction( () =>
			{
				AddMessage( Guid.NewGuid().ToString() );
			} );

			LevelCommand = AsyncCommand.CreateFromAction( () =>
			{
				BeginLevel( Guid.NewGuid().ToString(), isVerbose: true );
			} );

			ClearLevelCommand = AsyncCommand.CreateFromAction( () =>
			{
				ClearLevel( true );
			} );

			DeLevelCommand = AsyncCommand.CreateFromAction( () =>
			{
				// Example: with the last entry at level 3, this adds an entry at level 2, so the
				// following entries also land at level 2.
				var newLevel = MessageLevel - 1;
				AddMessage( string.Empty, $"Deleveled - {Strings.Done}" ).Level = newLevel;
			} );
		}

		/// <summary>
		/// An empty log, or a last entry below level 1, gives 1; for example, a last entry at level
		/// 0 still gives 1.
		/// </summary>
		public int MessageLevel => Math.Max( Items.LastOrDefault()?.Level ?? 1, 1 );

		public ICommandEx DoneCommand
		{
			get { return doneCommand; }
			set
			{
				if( Equals( doneCommand, value ) )
					return;
				doneCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx LevelCommand
		{
			get { return levelCommand; }
			set
			{
				if( Equals( levelCommand, value ) )
					return;
				levelCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx ClearLevelCommand
		{
			get { return clearLevelCommand; }
			set
			{
				if( Equals( clearLevelCommand, value ) )
					return;
				clearLevelCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx DeLevelCommand
		{
			get { return deLevelCommand; }
			set
			{
				if (Equals(deLevelCommand, value))
					return;
				deLevelCommand = value;
				OnPropertyChanged();
			}
		}

		protected override IEnumerable<string> GetFilter( MessageLogEntry i )
		{
			// Error entries add the failure word, so searching for it finds them; other entries
			// add an empty string.
			return new[] { i.Title, i.SubTitle, i.IsError ? Strings.Failed : string.Empty };
		}

		public MessageLogEntry AddMessage( string message, bool isError = false ) => AddMessage( string.Empty, message, isError );

		/// <summary>
		/// With clearLog the whole log is emptied, which the base list treats as a reset and
		/// refilters; otherwise only a blank entry at the current level is added.
		/// </summary>
		public void ClearLevel(bool clearLog = false)
		{
			if (clearLog)
			{
				Items.Clear();
				return;
			}

			AddMessage( string.Empty, string.Empty );
		}

		public MessageLogEntry AddMessage( string title, string subTitle, bool isError = false, bool isActive = false )
		{
			var newMessage = new MessageLogEntry
			{
				Level = MessageLevel,
				Title = title,
				SubTitle = subTitle,
				IsError = isError
			};
			Items.Add( newMessage );
			return newMessage;
		}

		public void AddNewLine( bool delevel = false )
		{
			// The blank entry first takes MessageLevel, which it then equals, so subtracting one
			// steps it out a level; from level 2 it ends at level 1.
			var message = AddMessage( string.Empty, string.Empty );
			if( delevel )
				message.Level = MessageLevel - 1;
		}

		public IDisposable BeginLevel( string title, string subTitle = null, bool isVerbose = true )
		{
			// Example: on an empty log, level is 1 and the header sits at level 2, so entries
			// added before disposal inherit level 2. Disposing a verbose level adds "title - Done"
			// back at level 1; a non-verbose one adds a blank entry one level out from the current
			// last entry.
			var level = MessageLevel;
			var log = new MessageLevelLogEntry
			{
				Level = level + 1,
				Title = title,
				SubTitle = subTitle,
				IsActive = true
			};
			Items.Add( log );
			return Disposable.Create( () =>
			{
				log.IsActive = false;

				if( !isVerbose )
				{
					AddNewLine( true );
				}
				else
				{
					AddMessage( string.Empty, $"{title} - {Strings.Done}" ).Level = level;
				}
			} );
		}

		protected override Task<bool> OnExit()
		{
			if( DoneCommand?.IsEnabled ?? true )
				DoneCommand.TryExecute();
			return Task.FromResult( false );
		}

		ICommandEx doneCommand;
		ICommandEx levelCommand;
		ICommandEx clearLevelCommand;
		ICommandEx deLevelCommand;
	}

	public class MessageLogEntry : System.ComponentModel.INotifyPropertyChanged
	{
		public const string NewLineCharacter = "\n";

		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged( [CallerMemberName] string propertyName = null )
		{
			PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
		}

		int level;
		public int Level
		{
			get { return level; }
			set
			{
				if( level == value )
					return;
				level = value;
				OnPropertyChanged();

				// The left margin grows by 12 per level plus a fixed 8; for example, level 2 gives
				// 32 on the left and 8 on the right.
				LevelThickness = new Thickness( level * 12 + 8, 0, 8, 0 );
			}
		}
		Thickness levelThickness;
		public Thickness LevelThickness
		{
			get { return levelThickness; }
			private set
			{
				if( levelThickness == value )
					return;
				levelThickness = value;
				OnPropertyChanged();
			}
		}

		string title;
		public string Title
		{
			get { return title; }
			set
			{
				if( string.Equals( title, value, System.StringComparison.Ordinal ) )
					return;
				title = value;
				OnPropertyChanged();
			}
		}
		string subTitle;
		public string SubTitle
		{
			get { return subTitle; }
			set
			{
				if( string.Equals( subTitle, value, System.StringComparison.Ordinal ) )
					return;
				subTitle = value;
				OnPropertyChanged();
			}
		}
		public string NewLine => NewLineCharacter;

		bool isError;
		public bool IsError
		{
			get { return isError; }
			set
			{
				if( isError == value )
					return;
				isError = value;
				OnPropertyChanged();
			}
		}

		bool isLevel;
		public bool IsLevel
		{
			get { return isLevel; }
			set
			{
				if( isLevel == value )
					return;
				isLevel = value;
				OnPropertyChanged();
			}
		}
	}

	/// <summary>
	/// Header entry for a level: IsLevel is set on creation, and IsActive stays true until the
	/// disposable returned by BeginLevel is disposed.
	/// </summary>
	public class MessageLevelLogEntry : MessageLogEntry
	{
		public MessageLevelLogEntry()
		{
			IsLevel = true;
		}

		bool isActive;
		public bool IsActive
		{
			get { return isActive; }
			set
			{
				if( isActive == value )
					return;
				isActive = value;
				OnPropertyChanged();
			}
		}
	}
}
