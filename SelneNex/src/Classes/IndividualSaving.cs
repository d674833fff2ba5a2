/*
 * Fills one saving-grid row for each SavingCollection in the list it is given. It reuses the row
 * view that Android passes back when it has one, and otherwise inflates listSavingIndivi.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    /// <summary>
    /// Binds one member's saving accounts to the rows of IndividualCollActivity's saving grid: saving type, account
    /// number, amount to deposit and balance, under the ids the screen reads back.
    /// </summary>
    public class IndividualSaving : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        /// <summary>
        /// Holds the caller's list by reference, not a copy of it.
        /// </summary>
        List<SavingCollection> _lstCientInfo;

        public IndividualSaving(Activity currentContext, List<SavingCollection> lstClientInfo)
        {
            _CurrentContext = currentContext;
            _lstCientInfo = lstClientInfo;
        }

        /// <summary>
        /// Ids are positions, so an id does not stay with an account if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SavingCollection item = _lstCientInfo[position];
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listSavingIndivi, null);

            convertView.FindViewById<TextView>(Resource.Id.ProductNameP).Text = item.SavingType;
            // The view with id BalanceP gets the account number, and DueP gets the balance.
            convertView.FindViewById<TextView>(Resource.Id.BalanceP).Text = item.AccountNo;
            // Amount and Balance are written with their default ToString, with no fixed number
            // format.
            convertView.FindViewById<TextView>(Resource.Id.AmountP).Text = item.Amount.ToString();
            convertView.FindViewById<TextView>(Resource.Id.DueP).Text = item.Balance.ToString();
            return convertView;
        }

        public override int Count
        {
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override SavingCollection this[int position]
        {
            // The list is indexed directly, so a position out of range throws.
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
