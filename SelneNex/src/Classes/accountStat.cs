/*
 * Binds CollectionSheet.SavingCollection records to listaccountStat rows, one per account
 * statement line. Each row shows the date, credit, debit and balance. The list view calls Count
 * and GetView, reusing rows through convertView. Each call overwrites all four fields from the
 * item at that position.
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
    /// The CollectionSheet qualifier picks that namespace's SavingCollection, not the one declared
    /// here.
    /// </summary>
    public class accountStat : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        public accountStat(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The id is the index, so it changes when items are inserted ahead of it.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];


            // Inflated only when nothing is recycled. The fields below are always rewritten for
            // the current item.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listaccountStat, null);

            convertView.FindViewById<TextView>(Resource.Id.iddatetxt).Text = _Obj_ReadingInfo.DATE;

            // Cr fills idtxtCr and Dr fills idtxtDr.
            convertView.FindViewById<TextView>(Resource.Id.idtxtCr).Text = _Obj_ReadingInfo.Cr.ToString();
            convertView.FindViewById<TextView>(Resource.Id.idtxtDr).Text = _Obj_ReadingInfo.Dr.ToString();
            convertView.FindViewById<TextView>(Resource.Id.idbaltxt).Text = (_Obj_ReadingInfo.Balance).ToString();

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
        /// Null with no list. A bad position throws from List's indexer.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
