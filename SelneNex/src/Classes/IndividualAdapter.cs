/*
 * Binds a list of CollectionSheet.SavingCollection records to ListIndividualAccess rows that show
 * member id and name. The list view asks for Count and calls GetView per visible position, passing
 * recycled rows back as convertView. The adapter reads the list reference it was given on every
 * call, without copying it.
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
    /// The qualifier is required because this namespace has its own SavingCollection, which plain
    /// name lookup would pick first.
    /// </summary>
    public class IndividualAdapter : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        public IndividualAdapter(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The id equals the position, so it shifts whenever rows are added or removed ahead of it.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];


            // Inflate only when nothing is recycled. A reused row keeps old values, so both fields
            // are rewritten below every time.
            if (convertView == null)
            {
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.ListIndividualAccess, null);
            }

            convertView.FindViewById<TextView>(Resource.Id.idtxtmemId).Text = _Obj_ReadingInfo.MemberId.ToString();
            convertView.FindViewById<TextView>(Resource.Id.idtxtmemName).Text = _Obj_ReadingInfo.MemberName;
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
        /// Null when no list was passed. An invalid position throws from List's indexer.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
