// Stand-in for AndroidX.AppCompat: AndroidX.AppCompat.App.ActionBarDrawerToggle, which makes the action bar's home
// button open and close the drawer.
using Android.App;
using Android.Views;

namespace AndroidX.AppCompat.App
{
    public class ActionBarDrawerToggle : Java.Lang.Object, AndroidX.DrawerLayout.Widget.DrawerLayout.IDrawerListener
    {
        private const int Start = (int)GravityFlags.Start;
        private readonly AndroidX.DrawerLayout.Widget.DrawerLayout _drawerLayout;

        public ActionBarDrawerToggle(Activity activity, AndroidX.DrawerLayout.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            _drawerLayout = drawerLayout;
        }

        /// <summary>
        /// This does nothing, where the library updates the home indicator to match the drawer. The
        /// drawer callbacks below and the description ids are ignored too.
        /// </summary>
        public void SyncState() { }

        // The home button toggles the drawer.
        public bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item?.ItemId != Android.Resource.Id.Home)
            {
                return false;
            }
            if (_drawerLayout.IsDrawerOpen(Start))
            {
                _drawerLayout.CloseDrawer(Start);
            }
            else
            {
                _drawerLayout.OpenDrawer(Start);
            }
            return true;
        }

        public void OnDrawerClosed(Android.Views.View drawerView) { }
        public void OnDrawerOpened(Android.Views.View drawerView) { }
        public void OnDrawerSlide(Android.Views.View drawerView, float slideOffset) { }
        public void OnDrawerStateChanged(int newState) { }
    }
}
