/*
 * Binds a list of saving records to list rows that show only each record's member number and
 * member name. The activity supplies the layout inflater, and the list is read directly by
 * position. GetItemId hands back the position as the id.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class DailySavController : BaseAdapter<SavingCollection>
    {
        Activity _CurrentContext;
        List<SavingCollection> _lstCientInfo;

        public DailySavController(Activity currentContext, List<SavingCollection> lstClientInfo)
        {
            _CurrentContext = currentContext;
            _lstCientInfo = lstClientInfo;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            SavingCollection item = _lstCientInfo[position];
            // A row is inflated only when the list view has none to reuse. A reused row keeps its
            // old views, so both text fields below are overwritten and no earlier member's data
            // remains.
            if (convertView == null)
            {
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.daily_savings_listitem, null);
            }

            convertView.FindViewById<TextView>(Resource.Id.savreport_memberno).Text = item.MemberNo.ToString();
            convertView.FindViewById<TextView>(Resource.Id.savreport_membername).Text = item.MemberName.ToString();
           
            return convertView;
        }
        public override int Count
        {
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override SavingCollection this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }
}
