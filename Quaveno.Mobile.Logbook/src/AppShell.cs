/*
 * Builds the app's menu entries by passing AppItem objects to AppResources.Add. Each item has an
 * id, an icon name and a display text taken from the statically imported GalraTec.Strings members.
 * The home entry comes first, then the four main entries, then the settings group.
 */
using Quaveno.Mobile.Forms.Core;
using GalraTec;
using static GalraTec.Strings;

namespace Quaveno.Mobile.Logbook
{
    partial class AppShell
    {
        /// <summary>
        /// Calls the three builders in a fixed order, so items reach AppResources.Add in home,
        /// main, settings order. Each call passes every item to AppResources.Add again.
        /// </summary>
        public void InitializeMenus()
        {
            HomeMenu();
            MainMenu();
            SettingsMenu();
        }

        void HomeMenu()
        {
            AppResources.Add(new AppItem {id="menu_home", text=Home, icon="house_icon" });
        }

        void MainMenu()
        {
            AppResources.Add(new AppItem { id= "menu_board", text= Board, icon= "new_icon"});
            AppResources.Add(new AppItem { id= "menu_network", text= Network, icon= "people_icon"});
            AppResources.Add(new AppItem { id= "menu_projects", text= Projects, icon= "folder_icon"});
            AppResources.Add(new AppItem { id= "menu_marketing", text= Marketing, icon= "smart_tv_icon"});
        }

        void SettingsMenu()
        {
            AppResources.Add(new AppItem { id= "menu_new_group", text= NewGroup, icon= "add_fill_icon"});
            AppResources.Add(new AppItem { id= "menu_new_project", text= NewProject, icon= "add_fill_icon"});
            AppResources.Add(new AppItem { id= "menu_new_post", text= NewPost, icon= "add_fill_icon"});
            AppResources.Add(new AppItem { id= "", text= "", icon= ""});
            AppResources.Add(new AppItem { id= "menu_profile", text= Profile, icon= "avatars_icon"});
            AppResources.Add(new AppItem { id= "menu_settings", text= Settings, icon= "settings_icon"});
            AppResources.Add(new AppItem { id= "menu_about", text= About, icon= "info_icon"});
        }
    }
}
