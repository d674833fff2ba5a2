/*
 * Builds the home screen: a line with the user, branch and operating date read from the default
 * shared preferences, a grid of tiles and an options menu. A tile starts the activity at the same
 * index in TileScreens. A menu item starts the activity that OptionScreens maps its title to, so
 * each title is both the text shown and the lookup key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;

namespace SelneNex
{
    /// <summary>
    /// The home menu: the Meat.MEATS tiles, each opening the screen that does its job, and an
    /// options menu for the screens that no tile covers.
    /// </summary>
    [Activity(Label = "SelneNex", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : Activity
    {
        // The screen of each tile, in Meat.MEATS order.
        static readonly Type[] TileScreens =
        {
            typeof(SUBACTIVITY),
            typeof(OfflineSyncClassNew),
            typeof(AdvancedListActivity),
            typeof(SavingCollActivity),
            typeof(LoanCollActivity),
            typeof(BulkWithDraw1),
            typeof(LoanOverDue),
            typeof(Mlist),
            typeof(OpenAccount),
            typeof(KycActivity),
            typeof(EditSavingActivity),
            typeof(MeetingDetailsActivity),
            typeof(SummaryActivity),
        };

        /// <summary>
        /// Each key is shown as a menu title and later found again from the selected item's text.
        /// Renaming a key therefore changes the label and the lookup together, and two entries
        /// cannot share a title.
        /// </summary>
        static readonly Dictionary<string, Type> OptionScreens = new Dictionary<string, Type>
        {
            { "About", typeof(About) },
            { "Files", typeof(FilePickerActivity) },
            { "GroupEntry", typeof(GroupEntry) },
            { "Message", typeof(messageActivity) },
            { "Camera", typeof(camera) },
            { "PhotoUpload", typeof(photoupload) },
            { "Register", typeof(Register) },
            { "Daily Summary", typeof(DailySavingSummaryOnline) },
            { "Details Summary", typeof(GLACTIVITY) },
            { "Center Report", typeof(CenWiseRepActivity) },
            { "Center Report Offline", typeof(centerrep) },
            { "Member Loan Report", typeof(memberwiereportloanactivity) },
            { "Print", typeof(Prints) },
            { "SyncAll", typeof(offlineSy) },
            { "Daily Saving", typeof(DailySaving) },
            { "Daily Saving By Types", typeof(DailySavingByTypes) },
            { "Individual", typeof(Individual_1) },
            { "EditLoan", typeof(EditloanActivity) },
            { "Offline Menu", typeof(OfflineActivity) },
        };

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.home);
            var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
            // A preference that has not been saved shows as an empty string between the slashes.
            FindViewById<TextView>(Resource.Id.txtHomeUser).Text = prefs.GetString("Name", "") + " / " + prefs.GetString("BranchName", "") + " / " + prefs.GetString("OpDate", "");
            var grid = FindViewById<GridView>(Resource.Id.gridHome);
            grid.Adapter = new MeatAdapter(LayoutInflater, Resource.Layout.item_meat_grid);
            // e.Position indexes TileScreens directly, so its order must match Meat.MEATS. A tile
            // past the end of the array would throw.
            grid.ItemClick += (sender, e) =>
            {
                StartActivity(TileScreens[e.Position]);
                // Only the SUBACTIVITY tile closes the home screen after starting its screen, so
                // Back from that screen does not return here. Every other screen opens on top of
                // the home screen.
                if (TileScreens[e.Position] == typeof(SUBACTIVITY)) Finish();
            };
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Items are added with no ids, so a selection can be matched only by its title.
            foreach (var title in OptionScreens.Keys) menu.Add(title);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Titles not in OptionScreens go to the base handler. A known title starts its
            // activity and the event is marked handled.
            if (!OptionScreens.TryGetValue(item.TitleFormatted.ToString(), out var screen)) return base.OnOptionsItemSelected(item);
            StartActivity(screen);
            return true;
        }
    }
}
