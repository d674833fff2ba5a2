/*
 * Lists loan records in rows that show the member name as a label and principal and interest in
 * editable text fields. The activity inflates loanview_listitem rows, and GetView fills them from
 * the list by position. Ids are positions.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class loanviewclass : BaseAdapter<LoanCollection>
    {
        Activity _CurrentContext;
        List<LoanCollection> _lstLoanInfo;

        public loanviewclass(Activity currentContext, List<LoanCollection> lstLoanInfo)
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
            LoanCollection item = _lstLoanInfo[position];
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.loanview_listitem, null);


            //Here we set list data    
            convertView.FindViewById<TextView>(Resource.Id.collV_loanmembername).Text = item.MemberName;
            // Principal and interest are written into EditText views. Because rows are reused, any
            // text typed into a row is replaced the next time that row is bound to a record.
            convertView.FindViewById<EditText>(Resource.Id.collV_loanprinciple).Text = item.Principal.ToString();
            convertView.FindViewById<EditText>(Resource.Id.collV_loaninterest).Text = item.Interest.ToString();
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
