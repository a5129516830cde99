/*
 * Builds the view from its markup, then resolves a CurrentUserAvatarViewModel from the default
 * container as its binding context, inside ExecuteSafely.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Quaveno.Shared;
using Quaveno.Shared.Core;
using Quaveno.Shared.IoC;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Shared.Service.Clients;

namespace Quaveno.Mobile.Forms.Core
{
	public partial class CurrentUserAvatar : ContentView
    {
		public CurrentUserAvatar ()
		{
			InitializeComponent ();

            this.ExecuteSafely(() =>
            {
                this.BindingContext = Container.Default.GetInstance<CurrentUserAvatarViewModel>();
            });
        }
    }
}
