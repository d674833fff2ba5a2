using Android.App;
using Android.OS;
using Android.Widget;
using Android.Preferences;
using Android.Content;
using SelneNex;
using Android.Graphics;

namespace SelneNex
{
    [Activity(Label = "About")]
    // About Acitivity
    // use to populate Company Name  
    public class About : Activity
    {
      
        /// <summary>
        /// Shows the organisation name saved under "OrgName" in the default shared preferences. It
        /// reads only, so this screen never changes the stored value.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Create your application here
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Aboutpage);           
           // to read Company/Org Name from share preference
            // Call OrgName in the activity use share preference
            ISharedPreferences pc = PreferenceManager.GetDefaultSharedPreferences(this);
            // Falls back to an empty string when "OrgName" was never saved, so the label is blank
            // rather than null.
            string associate = pc.GetString("OrgName", "");           
            TextView textview1 = FindViewById<TextView>(Resource.Id.txtorganization);

            textview1.Text = associate;                    
           
        }
        // to used back button to go back to home.
        public override void OnBackPressed()
        {
            // Back always starts a fresh home activity and finishes this one, instead of returning
            // to whatever sits below in the back stack.
            Intent intent = new Intent(this, typeof(MainActivity));
            StartActivity(intent);
            Finish();
        }
    }
}
