/*
 * Binds a list of loan records to list rows showing member name, loan number, ODP, FINE,
 * principal, interest, balance and installment. The constructor stores the activity for inflating
 * rows and the list, which GetView indexes by position. The list view calls Count first and then
 * GetView for each row it displays.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class LoanAdapter : BaseAdapter<LoanCollection>
    {
        Activity _CurrentContext;
        List<LoanCollection> _lstLoanInfo;

        public LoanAdapter(Activity currentContext, List<LoanCollection> lstLoanInfo)
        {
            _CurrentContext = currentContext;
            _lstLoanInfo = lstLoanInfo;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The position comes from the list view and must be below Count, since the list is
            // indexed directly.
            LoanCollection item = _lstLoanInfo[position];
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.loanviewlistitem, null);


            //Here we set list data    
            convertView.FindViewById<TextView>(Resource.Id.textView3).Text = item.MemberName;
            convertView.FindViewById<TextView>(Resource.Id.LoanNo).Text = item.LoanNo.ToString();
            // The view ids do not follow the field names: ODP goes into MemberId, FINE into
            // textView10 and the installment into ETAmount, so layout changes must keep these
            // pairings.
            convertView.FindViewById<TextView>(Resource.Id.MemberId).Text = item.ODP.ToString();
            convertView.FindViewById<TextView>(Resource.Id.textView10).Text = item.FINE.ToString();
            convertView.FindViewById<TextView>(Resource.Id.textView8).Text = item.Principal.ToString();
            convertView.FindViewById<TextView>(Resource.Id.textView9).Text = item.Interest.ToString();
            convertView.FindViewById<TextView>(Resource.Id.textView5).Text = item.Balance.ToString();
            convertView.FindViewById<TextView>(Resource.Id.ETAmount).Text = item.Installment.ToString();
            return convertView;
        }
        public override int Count
        {
            get { return _lstLoanInfo == null ? -1 : _lstLoanInfo.Count; }
        }

        public override LoanCollection this[int position]
        {
            get { return _lstLoanInfo == null ? null : _lstLoanInfo[position]; }
        }
    }

}
