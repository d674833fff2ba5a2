/*
 * Feeds a list of saving records to an Android list view, one row per record showing member name,
 * group code, account number and balance. The constructor keeps the activity, whose inflater
 * builds the rows, and the list, which is read in place. The list view asks Count for the number
 * of rows, then calls GetView for each visible position and reuses rows that scroll away.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class BulkWithDrawClass : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        List<SavingCollection> _lstCientInfo;

        public BulkWithDrawClass(Activity currentContext, List<SavingCollection> lstClientInfo)
        {
            _CurrentContext = currentContext;
            _lstCientInfo = lstClientInfo;
        }

        /// <summary>
        /// The row id is just its index, so an item's id changes if items before it are inserted or
        /// removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            SavingCollection item = _lstCientInfo[position];
            if (convertView == null)
            {
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.BulkWithdrawItem, null);
            }


            //Here we set list data    
            convertView.FindViewById<TextView>(Resource.Id.collV_MemberName).Text = item.MemberName;
            convertView.FindViewById<TextView>(Resource.Id.collV_GroupCode).Text = item.GroupCode.ToString();
            convertView.FindViewById<TextView>(Resource.Id.collV_AccountNo).Text = item.AccountNo;
            // The fixed two-decimal format shows a balance of 12.5 as 12.50 and 3 as 3.00.
            convertView.FindViewById<TextView>(Resource.Id.collV_Balance).Text = item.Balance.ToString("0.00");

            return convertView;
        }
        public override int Count
        {
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }


}
