/*
 * Binds a list of LoanCollection records to grid rows for the loan statement screen, using the
 * LoanStatementlist layout for every row. A record whose txt_Date is null is drawn as a header row
 * with fixed column captions. Every other record fills the same cells with its date, loan number,
 * debit, credit, balance and description. The row count comes straight from the list, and callers
 * reach rows only by position, since the adapter does not expose items or ids.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class LoanStatementadapter : BaseAdapter
    {
        /// <summary>
        /// Used only to reach the layout inflater service in GetView.
        /// </summary>
        Context mContext;
        /// <summary>
        /// The caller's list is held by reference, and Count and GetView read it on each call, so
        /// the list order is the row order.
        /// </summary>
        List<LoanCollection> LoanCollectionlist;

        public LoanStatementadapter(Context mContext, List<LoanCollection> LoanCollectionlist)
        {
            this.mContext = mContext;
            this.LoanCollectionlist = LoanCollectionlist;
        }
        #region implemented abstract members of BaseAdapter
        /// <summary>
        /// Always returns null, so a caller cannot get a row's record through the adapter and must
        /// read the list or the drawn view instead.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }
        /// <summary>
        /// Every row reports the same id, 0.
        /// </summary>
        public override long GetItemId(int position)
        {
            return 0;
        }

        /// <summary>
        /// Inflates a new row on every call and ignores convertView, so a recycled view is never
        /// reused. Example: a list holding one header record and two transactions gives three rows,
        /// and the first is drawn as captions.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            LayoutInflater inflator = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            convertView = inflator.Inflate(Resource.Layout.LoanStatementlist, null);
            TextView txtLoanNo = convertView.FindViewById<TextView>(Resource.Id.txtLoanNo);
            TextView txttxn_Date = convertView.FindViewById<TextView>(Resource.Id.txttxn_Date);
            // The view ids do not follow the variable names: the debit cell is txtInstallment,
            // credit is txtTxn_Amt, balance is txtbalanceamount and description is txtDescription.
            TextView txtDPrinciple = convertView.FindViewById<TextView>(Resource.Id.txtInstallment);



            TextView txtIntRebate = convertView.FindViewById<TextView>(Resource.Id.txtTxn_Amt);
            TextView txtDInterest = convertView.FindViewById<TextView>(Resource.Id.txtbalanceamount);
            TextView txtOutstanding = convertView.FindViewById<TextView>(Resource.Id.txtDescription);
            var lblbalanceamount = convertView.FindViewById<LinearLayout>(Resource.Id.lblbalanceamount);
            var loandetaill = convertView.FindViewById<LinearLayout>(Resource.Id.loandetaill);
            loandetaill.SetMinimumHeight(64);
            txttxn_Date.Gravity = GravityFlags.Left;
            txtLoanNo.Gravity = GravityFlags.Top;
            txtDPrinciple.Gravity = GravityFlags.Right;
            txtIntRebate.Gravity = GravityFlags.Right;
            txtDInterest.Gravity = GravityFlags.Right;
            txtOutstanding.Gravity = GravityFlags.Right;
            // A null txt_Date marks the header row, which gets captions and white text on a fixed
            // background instead of record values.
            if (LoanCollectionlist[position].txt_Date == null)
            {
                txttxn_Date.Text = "Date";
                txtLoanNo.Text = "loan no";
                txtDPrinciple.Text = "Debit";
                txtIntRebate.Text = "credit";
                txtDInterest.Text = "balance";
                txtOutstanding.Text = "Description";
                txttxn_Date.SetTextColor(Color.White);
                txtIntRebate.SetTextColor(Color.White);
                txtLoanNo.SetTextColor(Color.White);
                txtDPrinciple.SetTextColor(Color.White);
                txtDInterest.SetTextColor(Color.White);
                txtOutstanding.SetTextColor(Color.White);
                txttxn_Date.SetBackgroundColor(Color.Rgb(0, 186, 214));
                txtIntRebate.SetBackgroundColor(Color.Rgb(0, 186, 214));
                txtLoanNo.SetBackgroundColor(Color.Rgb(0, 186, 214));
                txtDPrinciple.SetBackgroundColor(Color.Rgb(0, 186, 214));
                txtDInterest.SetBackgroundColor(Color.Rgb(0, 186, 214));
                txtOutstanding.SetBackgroundColor(Color.Rgb(0, 186, 214));
            }           
            else
            {
                // The stored date is turned into a string, parsed back with Convert.ToDateTime and
                // then passed to NepaliEnglishConverter.ConvertEToN for display. A value that does
                // not parse throws here.
                txttxn_Date.Text = NepaliEnglishConverter.ConvertEToN(Convert.ToDateTime((LoanCollectionlist[position].txt_Date).ToString()));                
                txtLoanNo.Text = LoanCollectionlist[position].LoanNo;
                txtDPrinciple.Text = ((LoanCollectionlist[position].debitprinciple).ToString());
                txtIntRebate.Text = ((LoanCollectionlist[position].creditprincipal)).ToString();
                txtDInterest.Text = ((LoanCollectionlist[position].Balance)).ToString();
                txtOutstanding.Text = LoanCollectionlist[position].Description;
                // Only the exact text "0" hides the balance label block, so a balance formatted as
                // "0.00" keeps it shown. Each row is freshly inflated, so a hidden block never
                // carries over to another row.
                if (txtDInterest.Text == "0")
                {
                    lblbalanceamount.Visibility = ViewStates.Gone;
                }
            }
            return convertView;
        }
        public override int Count
        {
            get
            {
                return LoanCollectionlist.Count;
            }
        }
        #endregion
    }
}
