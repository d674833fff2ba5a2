/*
 * Gives the statement screen one row for each saving account. A row view that Android passes back
 * is refilled, and otherwise listSavingprint is inflated without a parent.
 */
using System.Collections.Generic;
using SelneNex.CollectionSheet;
using Android.App;
using Android.Views;
using Android.Widget;

namespace SelneNex.Classes
{
    /// <summary>
    /// Saving list adapter for the statement screen. Each row shows the account number (savingid),
    /// the saving type (savingname) and the balance. Item ids are list positions.
    /// </summary>
    public class IndividualSavingprinsheet : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        /// <summary>
        /// The caller's list itself, not a copy of it. Positions in the view are indexes into it.
        /// </summary>
        List<SavingCollection> _lstSavingInfo;
        public IndividualSavingprinsheet(Activity currentContext, List<SavingCollection> lstSavingInfo)
        {
            this._CurrentContext = currentContext;
            this._lstSavingInfo = lstSavingInfo;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The list is indexed without a check, so GetView relies on position being below
            // Count.
            SavingCollection _Obj_ReadingInfo = _lstSavingInfo[position];
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listSavingprint, null);
            convertView.FindViewById<TextView>(Resource.Id.savingid).Text = _Obj_ReadingInfo.AccountNo;
            convertView.FindViewById<TextView>(Resource.Id.savingname).Text = _Obj_ReadingInfo.SavingType;
            // Balance is shown with its default ToString and no fixed format.
            convertView.FindViewById<TextView>(Resource.Id.savingbalance).Text = (_Obj_ReadingInfo.Balance).ToString();
            return convertView;
        }
        public override int Count
        {
            get
            {
                // A null list counts as empty, so the list shows no rows.
                return _lstSavingInfo == null ? 0 : _lstSavingInfo.Count;
            }
        }
        public override SavingCollection this[int position]
        {
            // A null list gives null. Otherwise the lookup throws for a position outside the list.
            get { return _lstSavingInfo == null ? null : _lstSavingInfo[position]; }
        }
    }
}
