/*
 * Binds LoanCollection records to listloanstatement rows, one per statement entry. Each row shows
 * the date, particulars, issued amount, remaining, rebate, principal, fine, interest, service
 * charge and balance. The list view calls Count and GetView, passing back recycled rows. Each call
 * sets all ten fields from the record at that position, reading the numbered properties such as
 * ISsuedAmount1 and balance1.
 */
using System.Collections.Generic;
using SelneNex.CollectionSheet;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace SelneNex.Classes
{
    /// <summary>
    /// Typed to LoanCollection, so the indexer returns loan records.
    /// </summary>
    public class LoanStatementadapter : BaseAdapter<LoanCollection>
    {

        Activity _CurrentContext;
        List<LoanCollection> _lstLoanInfo;
        public LoanStatementadapter(Activity currentContext, List<LoanCollection> lstLoanInfo)
        {
            this._CurrentContext = currentContext;
            this._lstLoanInfo = lstLoanInfo;

        }
        /// <summary>
        /// The id is the position, so it is only meaningful for the list's current order.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            LoanCollection _Obj_ReadingInfo = _lstLoanInfo[position];


            // A recycled row is reused as is. All ten fields are overwritten below so that no
            // earlier entry's figures stay visible.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listloanstatement, null);

            // DATE is assigned directly with no ToString call, unlike the other nine fields.
            convertView.FindViewById<TextView>(Resource.Id.txtdate).Text = _Obj_ReadingInfo.DATE;
            convertView.FindViewById<TextView>(Resource.Id.idperticulartxt).Text = (_Obj_ReadingInfo.Particular).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idissuestxt).Text = (_Obj_ReadingInfo.ISsuedAmount1).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idremainingtxt).Text = (_Obj_ReadingInfo.Remaining1).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idrebatetxt).Text = (_Obj_ReadingInfo.Rebate1).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idPrntxt).Text = (_Obj_ReadingInfo.principal1).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idFinetxt).Text = (_Obj_ReadingInfo.fine1).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idinttxt).Text = (_Obj_ReadingInfo.interest1).ToString();
            // The idcharegstxt field shows scharge1.
            convertView.FindViewById<TextView>(Resource.Id.idcharegstxt).Text = (_Obj_ReadingInfo.scharge1).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idbaltxt).Text = (_Obj_ReadingInfo.balance1).ToString();

            return convertView;
        }

        public override int Count
        {
            get
            {
                return _lstLoanInfo == null ? -1 : _lstLoanInfo.Count;
            }
        }

        /// <summary>
        /// Returns null when no list was supplied. An out-of-range position throws from the list
        /// indexer.
        /// </summary>
        public override LoanCollection this[int position]
        {
            get { return _lstLoanInfo == null ? null : _lstLoanInfo[position]; }
        }
    }
}
