/*
 * Presents a list of saving records as rows showing member id, member name, group code, account
 * number, balance and amount. The list view calls Count and then GetView for each visible
 * position. GetView takes the record at that index, inflates savingviewlistitem only when no row
 * is offered for reuse, and writes every field.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class SavingAdapter : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        List<SavingCollection> _lstCientInfo;

        public SavingAdapter(Activity currentContext, List<SavingCollection> lstClientInfo)
        {
            _CurrentContext = currentContext;
            _lstCientInfo = lstClientInfo;
        }

        /// <summary>
        /// Ids are positions, not record keys.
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
                    convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.savingviewlistitem, null);
                }


                //Here we set list data    
                convertView.FindViewById<TextView>(Resource.Id.collV_AccountId).Text = item.MemberId.ToString();
                convertView.FindViewById<TextView>(Resource.Id.collV_MemberName).Text = item.MemberName;
                convertView.FindViewById<TextView>(Resource.Id.collV_GroupCode).Text = item.GroupCode.ToString();
                convertView.FindViewById<TextView>(Resource.Id.collV_AccountNo).Text = item.AccountNo;
                // Balance is shown with exactly two decimals, so 7 becomes 7.00. Amount below uses
                // its default text form.
                convertView.FindViewById<TextView>(Resource.Id.collV_Balance).Text = item.Balance.ToString("0.00");
                convertView.FindViewById<TextView>(Resource.Id.collV_Amount).Text = item.Amount.ToString();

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
