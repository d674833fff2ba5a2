/*
 * Hosts a FragmentTransitionFragment in sample_content_fragment and offers a menu item that
 * switches a ViewAnimator between the sample output and an on-screen log. InitializeLogging chains
 * LogWrapper, then MessageOnlyLogFilter, then the LogFragment's view, so Log calls also appear on
 * screen.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

using Android.Widget;
using Android.Views;
using CommonSampleLibrary;

namespace SelneNex
{
    [Activity(Theme = "@style/AppTheme")]
    public class MainHelp : SampleActivityBase
    {
        private bool mLogShown;

        public override string TAG { get { return "MainHelp"; } }


        protected override void OnCreate(Bundle bundle)

        {

            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_main);

            // Only on first creation; after a recreation the FragmentManager restores the
            // fragment, and adding it again would give two.
            if (bundle == null)
            {

                var transaction = FragmentManager.BeginTransaction();

                var fragment = new FragmentTransitionFragment();

                transaction.Replace(Resource.Id.sample_content_fragment, fragment);

                transaction.Commit();

            }


        }

        public override bool OnCreateOptionsMenu(IMenu menu)

        {

            MenuInflater.Inflate(Resource.Menu.main, menu);

            return true;

        }


        public override bool OnPrepareOptionsMenu(IMenu menu)

        {

            IMenuItem logToggle = menu.FindItem(Resource.Id.menu_toggle_log);

            // The toggle is hidden when the layout has no ViewAnimator for sample_output.
            logToggle.SetVisible(FindViewById(Resource.Id.sample_output) is ViewAnimator);

            logToggle.SetTitle(mLogShown ? Resource.String.sample_hide_log : Resource.String.sample_show_log);


            return base.OnPrepareOptionsMenu(menu);

        }


        public override bool OnOptionsItemSelected(IMenuItem item)

        {

            switch (item.ItemId)

            {

                case Resource.Id.menu_toggle_log:

                    // Child 1 of the animator is the log and child 0 the output;
                    // InvalidateOptionsMenu makes OnPrepareOptionsMenu refresh the item title.
                    mLogShown = !mLogShown;

                    var output = FindViewById<ViewAnimator>(Resource.Id.sample_output);

                    if (mLogShown)

                    {

                        output.DisplayedChild = 1;

                    }

                    else

                    {

                        output.DisplayedChild = 0;

                    }

                    InvalidateOptionsMenu();

                    return true;

            }

            return base.OnOptionsItemSelected(item);

        }


        /** Create a chain of targets that will receive log data */

        public override  void InitializeLogging()

        {

            // Wraps Android's native log framework.

            var logWrapper = new LogWrapper();

            // Using Log, front-end to the logging chain, emulates android.util.log method signatures.

            Log.LogNode = logWrapper;

            // Filter strips out everything except the message text, and passes it on.

            var msgFilter = new MessageOnlyLogFilter();

            logWrapper.NextNode = msgFilter;

            // On screen logging via a fragment with a TextView.

            var fragment=(LogFragment)FragmentManager.FindFragmentById(Resource.Id.log_fragment);

            // The layout must hold a LogFragment with id log_fragment, or the cast fails.
            var logView = fragment.LogView;

            msgFilter.NextNode = logView;


            // This first message travels the whole chain and shows that the on-screen log works.
            Log.Info(TAG, "Ready");

        }
    }


}
