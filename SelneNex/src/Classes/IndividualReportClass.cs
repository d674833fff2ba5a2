/*
 * Binds CollectionSheet.SavingCollection records to individualsavingreport1 rows listing member
 * name, account number and an amount. The list view calls Count and GetView, and hands back old
 * rows as convertView. Each call overwrites all three fields from the item at that position.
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
    /// The CollectionSheet qualifier picks that SavingCollection over the one declared in this
    /// namespace.
    /// </summary>
    public class IndividualReportClass : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        public IndividualReportClass(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The id is the index, so it changes when earlier items are removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];


            // New rows are inflated only when none are recycled. Reused rows are fully refilled
            // below.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.individualsavingreport1, null);

            convertView.FindViewById<TextView>(Resource.Id.txtMemname).Text = _Obj_ReadingInfo.MemberName;

            convertView.FindViewById<TextView>(Resource.Id.txtAccno).Text = _Obj_ReadingInfo.AccountNo;
            // The txtBalance field is filled from Amount.
            convertView.FindViewById<TextView>(Resource.Id.txtBalance).Text = _Obj_ReadingInfo.Amount.ToString();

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
        /// Null without a list. A bad position throws from the list indexer.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
