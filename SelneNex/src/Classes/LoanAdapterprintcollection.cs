/*
 * Binds LoanCollection records to listLoan rows showing member name, loan number and balance. The
 * list view calls Count and GetView, passing recycled rows as convertView. All three fields are
 * set on every call, so no reused row keeps an earlier item's values.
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
    public class LoanAdapterprintcollection : BaseAdapter<LoanCollection>
    {

        Activity _CurrentContext;
        List<LoanCollection> _lstLoanInfo;
        public LoanAdapterprintcollection(Activity currentContext, List<LoanCollection> lstLoanInfo)
        {
            this._CurrentContext = currentContext;
            this._lstLoanInfo = lstLoanInfo;

        }
        /// <summary>
        /// The position is returned as the id, so ids move when the list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            LoanCollection _Obj_ReadingInfo = _lstLoanInfo[position];


            // Inflating only on a null convertView lets the list view reuse rows instead of
            // building one per item.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listLoan, null);

            convertView.FindViewById<TextView>(Resource.Id.txtname).Text = _Obj_ReadingInfo.MemberName;
            convertView.FindViewById<TextView>(Resource.Id.idacctxt).Text = (_Obj_ReadingInfo.LoanNo).ToString();
            convertView.FindViewById<TextView>(Resource.Id.idbaltxt).Text = (_Obj_ReadingInfo.Balance).ToString();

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
        /// Returns null with no list. An out-of-range position throws from List's indexer.
        /// </summary>
        public override LoanCollection this[int position]
        {
            get { return _lstLoanInfo == null ? null : _lstLoanInfo[position]; }
        }
    }
}
