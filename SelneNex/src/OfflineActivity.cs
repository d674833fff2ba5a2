/*
 * An Android navigation screen: its layout's back, saving, meeting and loan buttons each start
 * another activity and close this one. Its options menu adds nine entries with item IDs 0 to 8,
 * and OnOptionsItemSelected switches on those same IDs, so the two lists must stay in step. Logout
 * goes through a confirmation dialog before leaving.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace SelneNex
{
    [Activity(Label = "OfflineActivity")]
    public class OfflineActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The layout must contain btnback, btnsaving, btnmeeting and btnloan, since a missing
            // ID makes FindViewById return null and the Click subscription below would throw.
            SetContentView(Resource.Layout.OfflineActi);

            var btnback = FindViewById<Button>(Resource.Id.btnback);
            btnback.Click += delegate
            {
                btnback.SetBackgroundColor(Color.Red);
                // Any exception from starting MainActivity or finishing is swallowed, so a failed
                // navigation leaves this screen open with the button already red.
                try
                {
                    Intent intent = new Intent(this, typeof(MainActivity));
                    StartActivity(intent);
                    Finish();
                }

                catch
                {
                }

            };

            var btnsaving = FindViewById<Button>(Resource.Id.btnsaving);
            var btnmeeting = FindViewById<Button>(Resource.Id.btnmeeting);
            var btnloan = FindViewById<Button>(Resource.Id.btnloan);

            btnsaving.Click += delegate
            {
                // Finish removes this activity from the back stack, so pressing Back on the next
                // screen does not return here.
                Intent intent = new Intent(this, typeof(SavingCollActivity));
                StartActivity(intent);
                Finish();
            };

            btnmeeting.Click += delegate
            {
                Intent intent = new Intent(this, typeof(MeetingDetailsActivity));
                StartActivity(intent);
                Finish();
            };

            btnloan.Click += delegate
            {
                Intent intent = new Intent(this, typeof(LoanCollActivity));
                StartActivity(intent);
                Finish();
            };

        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Each entry uses group 0 with an item ID equal to its order, and that ID is the value
            // OnOptionsItemSelected matches; returning true lets the menu be shown.
            menu.Add(0, 0, 0, "Loan Collection");
            menu.Add(0, 1, 1, "Saving Collection");
            menu.Add(0, 2, 2, "Meeting Details");
            menu.Add(0, 3, 3, "kyc");
            menu.Add(0, 4, 4, "Daily Saving");
            menu.Add(0, 5, 5, "GroupEntry");
            menu.Add(0, 6, 6, "Summary");
            menu.Add(0, 7, 7, "OfflineSynchronization");
            menu.Add(0, 8, 8, "LogOut");
            return true;
        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            switch (item.ItemId)
            {
                case 0:
                    // Cases 0 and 1 start their screen without calling Finish, so this activity
                    // stays beneath them on the back stack, unlike cases 2 to 7.
                    StartActivity(typeof(LoanCollActivity));
                    return true;

                case 1:
                    Intent intent1 = new Intent(this, typeof(SavingCollActivity));
                    StartActivity(intent1);
                    return true;

                case 2:
                    Intent intent2 = new Intent(this, typeof(MeetingDetailsActivity));
                    StartActivity(intent2);
                    Finish();

                    return true;

                case 3:
                    Intent intent3 = new Intent(this, typeof(KycActivity));
                    StartActivity(intent3);
                    Finish();
                    return true;

                case 4:
                    Intent intent4 = new Intent(this, typeof(DailySaving));
                    StartActivity(intent4);
                    Finish();
                    return true;

                case 5:
                    Intent intent5 = new Intent(this, typeof(GroupEntry));
                    StartActivity(intent5);
                    Finish();
                    return true;

                case 6:
                    Intent intent6 = new Intent(this, typeof(GLACTIVITY));
                    StartActivity(intent6);
                    Finish();
                    return true;

                case 7:
                    Intent intent7 = new Intent(this, typeof(OfflineSyncClassNew));
                    StartActivity(intent7);
                    Finish();
                    return true;

                case 8:
                    // SUBACTIVITY is started only from the "yes" callback; the "No" handler is
                    // empty, so declining keeps the user on this screen.
                    Android.App.AlertDialog.Builder alert = new AlertDialog.Builder(this).SetTitle("WARNING!!").SetMessage("Are you sure you want to LOGOUT?").SetPositiveButton("yes", (senderAlert, args) => {

                        Intent intent8 = new Intent(this, typeof(SUBACTIVITY));
                        StartActivity(intent8);
                        Finish();
                    }).SetNegativeButton("No", (senderAlert, args) => {
                    });
                    alert.Create().Show();
                    // Show does not block, so true is returned at once, before the user answers
                    // the dialog.
                    return true;

                default:
                    // IDs outside 0 to 8 go to the base implementation, which reports them as not
                    // handled.
                    return base.OnOptionsItemSelected(item);
            }

        }
    }
}
