/*
 * Shows one text produced by a caller-supplied async factory. The refresh command awaits the
 * factory and stores the result in Info, and the first activation runs that command once.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
	public class SimpleInfoViewModel : ViewModel
	{
		public SimpleInfoViewModel( Func<Task<string>> infoFactory )
		{
			Title = Strings.Info;
			RefreshCommand = AsyncCommand.Create( "Loading Info", async () =>
			{
				var info = await infoFactory();
				Info = info;
			} );
		}

		public string Info
		{
			get { return info; }
			set
			{
				// The ordinal comparison means refetching the same text raises no change
				// notification.
				if( string.Equals( info, value, StringComparison.Ordinal ) )
					return;
				info = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx RefreshCommand
		{
			get { return refreshCommand; }
			protected set
			{
				if( Equals( refreshCommand, value ) )
					return;
				refreshCommand = value;
				OnPropertyChanged();
			}
		}

		protected override async Task OnFirstActivation()
		{
			await base.OnFirstActivation();
			await RefreshCommand.TryExecuteAsync();
		}

		string info;
		ICommandEx refreshCommand;
	}
}
