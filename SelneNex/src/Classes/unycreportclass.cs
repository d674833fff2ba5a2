/*
 * Shows saving records as report rows with amount, balance, member id and member name, and draws
 * rows whose member id is "Group" in red. Because the list view recycles rows, each label's
 * original text colours are saved in its Tag the first time the row is seen. Those colours are
 * restored for ordinary records, so a reused row that was red does not stay red. GetView reads the
 * record at the given position, inflates uncitviewlistitem only when no row is offered, then sets
 * colour and text.
 */
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class unycreportclass : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        List<SavingCollection> _lstCientInfo;

        public unycreportclass(Activity currentContext, List<SavingCollection> lstClientInfo)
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
                {
                    convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.uncitviewlistitem, null);
                }

            // The four labels are looked up once and used for the row colours and by the group branch.
            TextView txtclamt = convertView.FindViewById<TextView>(Resource.Id.uncitview_amt);
            TextView txtclBalance = convertView.FindViewById<TextView>(Resource.Id.uncitview_balance);
            TextView txtclMemberId = convertView.FindViewById<TextView>(Resource.Id.uncitview_memberid);
            TextView txtclMemberName = convertView.FindViewById<TextView>(Resource.Id.uncitview_membername);
            // Tag is set only while it is null. On a freshly inflated row that happens before any
            // red is applied, so it keeps the layout's colours rather than red.
            if (txtclamt.Tag == null) txtclamt.Tag = txtclamt.TextColors;
            if (txtclBalance.Tag == null) txtclBalance.Tag = txtclBalance.TextColors;
            if (txtclMemberId.Tag == null) txtclMemberId.Tag = txtclMemberId.TextColors;
            if (txtclMemberName.Tag == null) txtclMemberName.Tag = txtclMemberName.TextColors;

            //Here we set list data   

            if (item.MemberId == "Group")
            {
                txtclBalance.SetTextColor(Color.Red);
                txtclamt.SetTextColor(Color.Red);
                txtclMemberId.SetTextColor(Color.Red);
                txtclMemberName.SetTextColor(Color.Red);

                txtclamt.Text = item.Amount.ToString();
                txtclBalance.Text = item.Balance.ToString();
                txtclMemberId.Text = item.MemberId.ToString();
                txtclMemberName.Text = item.MemberName;
            }
            else
            {
                // JavaCast turns the stored Tag back into the ColorStateList saved above.
                // Restoring it here undoes red left on a row last used for a group record.
                txtclamt.SetTextColor(txtclamt.Tag.JavaCast<ColorStateList>());
                txtclBalance.SetTextColor(txtclBalance.Tag.JavaCast<ColorStateList>());
                txtclMemberId.SetTextColor(txtclMemberId.Tag.JavaCast<ColorStateList>());
                txtclMemberName.SetTextColor(txtclMemberName.Tag.JavaCast<ColorStateList>());

                // Both branches write the same four values. This branch looks each view up again
                // instead of using the variables above.
                convertView.FindViewById<TextView>(Resource.Id.uncitview_amt).Text = item.Amount.ToString();
                convertView.FindViewById<TextView>(Resource.Id.uncitview_balance).Text = item.Balance.ToString();
                convertView.FindViewById<TextView>(Resource.Id.uncitview_memberid).Text = item.MemberId.ToString();
                convertView.FindViewById<TextView>(Resource.Id.uncitview_membername).Text = item.MemberName;
            }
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
