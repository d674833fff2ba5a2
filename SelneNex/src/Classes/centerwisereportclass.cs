/*
 * Binds CollectionSheet.SavingCollection records to RowOverallRecoveryReport rows. Each row shows
 * the issued amount from Dr, recovery from Cr, an amount, account number and member name. The list
 * view calls Count and GetView, recycling rows through convertView. All five fields are rewritten
 * on every call.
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
    /// The qualifier selects CollectionSheet.SavingCollection over this namespace's class of the
    /// same name.
    /// </summary>
    public class centerwisereportclass : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        public centerwisereportclass(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The row index doubles as the id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];


            // A row is inflated only when none is recycled, and is fully refilled below.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.RowOverallRecoveryReport, null);

            convertView.FindViewById<TextView>(Resource.Id.txtIssueAmmount).Text = _Obj_ReadingInfo.Dr.ToString();

            convertView.FindViewById<TextView>(Resource.Id.txtpara).Text = _Obj_ReadingInfo.Amount.ToString();
            // ToString is called on AccountNo and MemberName, so a null in either throws here
            // instead of showing an empty field.
            convertView.FindViewById<TextView>(Resource.Id.txtAccNo).Text = _Obj_ReadingInfo.AccountNo.ToString();
            convertView.FindViewById<TextView>(Resource.Id.txtMemberName).Text = _Obj_ReadingInfo.MemberName.ToString();
            convertView.FindViewById<TextView>(Resource.Id.txtRecoveryAmmount).Text = _Obj_ReadingInfo.Cr.ToString();

            return convertView;
        }

        public override int Count
        {
            get
            {
                return _lstCientInfo == null ? -1 : _lstCientInfo.Count;
            }
        }

        /// <summary>
        /// Null when no list was given. Otherwise List's indexer throws for an out-of-range
        /// position.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
