/*
 * Binds LoanCollection records to listprojection rows, one row per scheduled entry. Each row shows
 * the pay date, serial number, interest, EMI amount, principal reduction, due amount, cfa amount,
 * monthly amount and number of days. The list view calls Count and GetView and recycles rows.
 * Every call rewrites all nine fields from the item at that position.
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
    public class LoanProjectionadapter : BaseAdapter<LoanCollection>
    {

        Activity _CurrentContext;
        List<LoanCollection> _lstLoanInfo;
        public LoanProjectionadapter(Activity currentContext, List<LoanCollection> lstLoanInfo)
        {
            this._CurrentContext = currentContext;
            this._lstLoanInfo = lstLoanInfo;

        }
        /// <summary>
        /// The id is the row index, not a value from the record.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            LoanCollection _Obj_ReadingInfo = _lstLoanInfo[position];


            // The row is inflated only when none is recycled. The nine fields below are always
            // reassigned, so a reused row shows only the current item.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listprojection, null);

            convertView.FindViewById<TextView>(Resource.Id.txtpaydate).Text = _Obj_ReadingInfo.PayDate;
            convertView.FindViewById<TextView>(Resource.Id.txtsrlno).Text = (_Obj_ReadingInfo.Sn).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idinttxt).Text = (_Obj_ReadingInfo.IntAmt).ToString();
            // The field names differ from the properties they show. idprntxt shows EmiAmt,
            // idbaltxt shows Preduction, and idprojectiontxt below shows noofdays.
            convertView.FindViewById<TextView>(Resource.Id.idprntxt).Text = (_Obj_ReadingInfo.EmiAmt).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idbaltxt).Text = (_Obj_ReadingInfo.Preduction).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idduetxt).Text = (_Obj_ReadingInfo.Due).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idcfatxt).Text = (_Obj_ReadingInfo.cfaAmount).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idmontlytxt).Text = (_Obj_ReadingInfo.monthlyamount).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idprojectiontxt).Text = (_Obj_ReadingInfo.noofdays).ToString();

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
        /// Null when no list was given. Otherwise List's indexer throws for a bad position.
        /// </summary>
        public override LoanCollection this[int position]
        {
            get { return _lstLoanInfo == null ? null : _lstLoanInfo[position]; }
        }
    }
}
