/*
 * Binds CollectionSheet.SavingCollection records to listproductwise rows showing name, issued
 * amount from Dr, recovery from Cr and an amount. Each zero value is shown as an empty field
 * rather than "0". The list view calls Count and GetView and recycles rows. Each numeric field is
 * set in both the zero and non-zero branches, so a reused row never keeps an earlier item's
 * figure.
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
    public class productwiseclass : BaseAdapter<CollectionSheet.SavingCollection>
    {

        Activity _CurrentContext;
        List<CollectionSheet.SavingCollection> _lstCientInfo;
        public productwiseclass(Activity currentContext, List<CollectionSheet.SavingCollection> lstClientInfo)
        {
            this._CurrentContext = currentContext;
            this._lstCientInfo = lstClientInfo;

        }
        /// <summary>
        /// The id is the position.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            CollectionSheet.SavingCollection _Obj_ReadingInfo = _lstCientInfo[position];


            // New rows are inflated only when no recycled row is available.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.listproductwise, null);

            // The final text of txtAmus is decided by the zero check further down, which replaces
            // this value.
            convertView.FindViewById<TextView>(Resource.Id.txtAmus).Text = _Obj_ReadingInfo.Amount.ToString();

            convertView.FindViewById<TextView>(Resource.Id.txtNb).Text = _Obj_ReadingInfo.MemberName.ToString();
            // The test compares text, not the number: only a value whose ToString is exactly "0"
            // is blanked. Example: Dr printing as "0" gives an empty field, and Dr printing as
            // "150" shows "150".
            if (_Obj_ReadingInfo.Dr.ToString() == "0")
            {
                convertView.FindViewById<TextView>(Resource.Id.txtIssueAmm).Text = "";

            }
            else
            {
                convertView.FindViewById<TextView>(Resource.Id.txtIssueAmm).Text = _Obj_ReadingInfo.Dr.ToString();
            }


            // The same text comparison applies to Cr, blanking the recovery field only when Cr
            // prints as exactly "0".
            if (_Obj_ReadingInfo.Cr.ToString() == "0")
            {
                convertView.FindViewById<TextView>(Resource.Id.txtRecovery).Text = "";

            }
            else
            {
                convertView.FindViewById<TextView>(Resource.Id.txtRecovery).Text = _Obj_ReadingInfo.Cr.ToString();
            }

            // Amount follows the same rule for the txtAmus field.
            if (_Obj_ReadingInfo.Amount.ToString() == "0")
            {
                convertView.FindViewById<TextView>(Resource.Id.txtAmus).Text = "";

            }
            else
            {
                convertView.FindViewById<TextView>(Resource.Id.txtAmus).Text = _Obj_ReadingInfo.Amount.ToString();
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
        /// Returns null without a list. A bad position throws from the list indexer.
        /// </summary>
        public override CollectionSheet.SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
