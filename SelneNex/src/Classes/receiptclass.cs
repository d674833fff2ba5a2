/*
 * Binds CollectionSheet.SavingCollection records to ListescompleteGroupAccessdup rows showing
 * member number, member name and member id. The list view calls Count and GetView, passing
 * recycled rows as convertView. All three fields are reassigned on every call, so no reused row
 * keeps a previous member's data.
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
    /// The qualifier is needed because this namespace declares its own SavingCollection, which
    /// would otherwise be chosen.
    /// </summary>
    public class receiptclass : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        public receiptclass(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The id is the index, so it changes as the list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];


            // Inflated only when no recycled row is given.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.ListescompleteGroupAccessdup, null);

            // The field named idtxtmemId shows MemberNo. MemberId goes to txtmemberid below.
            convertView.FindViewById<TextView>(Resource.Id.idtxtmemId).Text = _Obj_ReadingInfo.MemberNo.ToString();
            // MemberName.ToString throws when the name is null.
            convertView.FindViewById<TextView>(Resource.Id.idtxtmemName).Text = _Obj_ReadingInfo.MemberName.ToString();
            convertView.FindViewById<TextView>(Resource.Id.txtmemberid).Text = _Obj_ReadingInfo.MemberId.ToString();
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
        /// Null with no list. Otherwise an out-of-range position throws from List's indexer.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
