/*
 * Binds saving records to rows showing member name, account number and an editable amount. The
 * constructor stores the activity for inflation and the list, which GetView indexes directly, so
 * the position passed in has to be below Count.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class savingviewclass : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        List<SavingCollection> _lstCientInfo;

        public savingviewclass(Activity currentContext, List<SavingCollection> lstClientInfo)
        {
            _CurrentContext = currentContext;
            _lstCientInfo = lstClientInfo;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SavingCollection item = _lstCientInfo[position];
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.savingview_listitem, null);

            convertView.FindViewById<TextView>(Resource.Id.savingview_membername).Text = item.MemberName;
            convertView.FindViewById<TextView>(Resource.Id.savingview_accountno).Text = item.AccountNo;
            // Amount is written into an EditText in its default text form. Since rows are
            // recycled, this overwrites whatever was typed into the reused row.
            convertView.FindViewById<EditText>(Resource.Id.savingview_amount).Text = item.Amount.ToString();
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
