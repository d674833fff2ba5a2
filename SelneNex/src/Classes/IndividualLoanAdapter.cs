/*
 * Binds LoanCollection records to listLoanIndivi rows that show one member's loan figures. These
 * figures are member name, loan number, ODP, fine, principal, interest, balance and instalment.
 * The list view calls Count and GetView, and reuses rows through convertView. Each call fills all
 * eight fields from the item at that position in the caller's list.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    /// <summary>
    /// Unlike the saving adapters, this one is typed to LoanCollection, so the indexer returns loan
    /// records.
    /// </summary>
    public class IndividualLoanAdapter : BaseAdapter<LoanCollection>
    {

        Activity _CurrentContext;
        List<LoanCollection> _lstLoanInfo;
        public IndividualLoanAdapter(Activity currentContext, List<LoanCollection> lstLoanInfo)
        {
            this._CurrentContext = currentContext;
            this._lstLoanInfo = lstLoanInfo;

        }
        /// <summary>
        /// The position doubles as the id, so ids are not stable if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            LoanCollection _Obj_ReadingInfo = _lstLoanInfo[position];


            // A recycled row is reused as is. All eight text fields below are reassigned so that
            // no value from an earlier item stays visible.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listLoanIndivi, null);

            convertView.FindViewById<TextView>(Resource.Id.Acc_h).Text = _Obj_ReadingInfo.MemberName;
            convertView.FindViewById<TextView>(Resource.Id.accno).Text = (_Obj_ReadingInfo.LoanNo).ToString();
            convertView.FindViewById<TextView>(Resource.Id.ODP).Text = (_Obj_ReadingInfo.ODP).ToString();
            convertView.FindViewById<TextView>(Resource.Id.FINe).Text = (_Obj_ReadingInfo.FINE).ToString();
            convertView.FindViewById<TextView>(Resource.Id.principle).Text = (_Obj_ReadingInfo.Principal).ToString();
            convertView.FindViewById<TextView>(Resource.Id.intrst).Text = (_Obj_ReadingInfo.Interest).ToString();
            convertView.FindViewById<TextView>(Resource.Id.balance).Text = (_Obj_ReadingInfo.Balance).ToString();
            // The individualpaidam field shows the Installment value.
            convertView.FindViewById<TextView>(Resource.Id.individualpaidam).Text = (_Obj_ReadingInfo.Installment).ToString();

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
        /// Returns null when constructed without a list. Otherwise List's indexer throws on an
        /// out-of-range position.
        /// </summary>
        public override LoanCollection this[int position]
        {
            get { return _lstLoanInfo == null ? null : _lstLoanInfo[position]; }
        }
    }
}
