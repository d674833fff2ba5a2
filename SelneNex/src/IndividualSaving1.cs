/*
 * List adapter that gives each SavingCollection item one Overduelist row, showing the item's
 * saving type, balance and account number, with an amount field set to "0". A row is inflated only
 * when no recycled convertView is passed in. The constructor stores a reference to the given list,
 * so later changes to that list show up in Count and in the indexer.
 */
using Android.App;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using SelneNex.Classes;
using SelneNex.CollectionSheet;


namespace SelneNex
{
    [Activity(Label = "DailyType")]
    public class IndividualSaving1 : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        System.Collections.Generic.List<SavingCollection> _lstCientInfo;

        public IndividualSaving1(Activity currentContext, System.Collections.Generic.List<SavingCollection> lstClientInfo)
        {
            _CurrentContext = currentContext;
            _lstCientInfo = lstClientInfo;
        }

        /// <summary>
        /// The item id is simply the row position, so ids are not stable if the list's order or
        /// contents change.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SavingCollection item = _lstCientInfo[position];

            // A recycled view already has the Overduelist layout, so only a new view is inflated;
            // every text field is then overwritten, so no value from a previous row remains.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.Overduelist, null);

            convertView.FindViewById<TextView>(Resource.Id.txtDetails).Text = item.SavingType.ToString();
            convertView.FindViewById<TextView>(Resource.Id.txtBalance).Text = item.Balance.ToString();
            convertView.FindViewById<TextView>(Resource.Id.txtAccNo).Text = item.AccountNo.ToString();
            // The amount cell always starts at "0", whatever the item holds.
            convertView.FindViewById<TextView>(Resource.Id.txtAmount).Text = "0";

            return convertView;
        }

        public override int Count
        {
            // A null list gives -1 rather than 0; a non-null list gives its item count.
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override SavingCollection this[int position]
        {
            get { return _lstCientInfo[position]; }
        }
    }
}
