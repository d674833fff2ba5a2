/*
 * Binds SavingCollection records to member id and name rows, and paints a row red when its AccId
 * is 1. The list view recycles rows, so a row painted red for one item can be reused for another.
 * To undo that, the adapter saves the layout's own text colours from the first row it inflates and
 * applies them to every row that is not red.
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
    /// The CollectionSheet qualifier selects that namespace's SavingCollection over the one
    /// declared in this namespace.
    /// </summary>
    public class AdvancedListClass : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        /// <summary>
        /// Original colour state of the id field, read before any red is applied. It stays null
        /// until GetView inflates its first row.
        /// </summary>
        Android.Content.Res.ColorStateList _defaultIdColors;
        Android.Content.Res.ColorStateList _defaultNameColors;
        public AdvancedListClass(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The row index serves as the id, so it is not stable when the list changes.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];
            if (convertView == null)
            {
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.ListescompleteGroupAccess, null);
                // Read only once, because every inflation of the same layout starts with the same
                // colours.
                if (_defaultIdColors == null)
                {
                    _defaultIdColors = convertView.FindViewById<TextView>(Resource.Id.idtxtmemId).TextColors;
                    _defaultNameColors = convertView.FindViewById<TextView>(Resource.Id.idtxtmemName).TextColors;
                }

            }
            TextView txtMid = convertView.FindViewById<TextView>(Resource.Id.idtxtmemId);
            TextView txtName = convertView.FindViewById<TextView>(Resource.Id.idtxtmemName);

            // Example: a row last used for an AccId 1 item still has red text. When it is reused
            // for an AccId 2 item, the else branch puts the saved colours back.
            if (_Obj_ReadingInfo.AccId == 1)
            {
                txtName.SetTextColor(Color.Red);
                txtMid.SetTextColor(Color.Red);
                txtMid.Text = _Obj_ReadingInfo.MemberId.ToString();
                txtName.Text = _Obj_ReadingInfo.MemberName;
            }
            else
            {

                // Sets the same two fields as the red branch, with the layout's default colours.
                txtMid.SetTextColor(_defaultIdColors);
                txtName.SetTextColor(_defaultNameColors);
                convertView.FindViewById<TextView>(Resource.Id.idtxtmemId).Text = _Obj_ReadingInfo.MemberId.ToString();
                convertView.FindViewById<TextView>(Resource.Id.idtxtmemName).Text = _Obj_ReadingInfo.MemberName;
            }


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
        /// Gives null when no list was supplied. Otherwise the list indexer throws for an
        /// out-of-range position.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
