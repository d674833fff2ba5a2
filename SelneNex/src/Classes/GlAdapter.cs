/*
 * Shows a list of GlController entries in a list view, one row per entry with its GL, Cr and Dr
 * values as plain strings. Rows are built with the activity's inflater and filled from the list by
 * position.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using SelneNex.CollectionSheet;

namespace SelneNex.Classes
{
    public class GlAdapter : BaseAdapter<GlController>
    {
        Activity _CurrentContext;
        List<GlController> _lstCientInfo;

        public GlAdapter(Activity currentContext, List<GlController> lstClientInfo)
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

            GlController item = _lstCientInfo[position];
            // When convertView is null a fresh row is inflated. Otherwise the recycled row is
            // refilled, which is why all three fields are written on every call.
            if (convertView == null)
                convertView = _CurrentContext.LayoutInflater.Inflate(Resource.Layout.glviewlistitem, null);


            //Here we set list data    
            convertView.FindViewById<TextView>(Resource.Id.glv_GL).Text = item.GL;
            // Cr and Dr use the default ToString, so no fixed number of decimals is applied.
            convertView.FindViewById<TextView>(Resource.Id.glv_CR).Text = item.Cr.ToString();
            convertView.FindViewById<TextView>(Resource.Id.glv_DR).Text = item.Dr.ToString();
        
            return convertView;
        }
        public override int Count
        {
            get { return _lstCientInfo == null ? -1 : _lstCientInfo.Count; }
        }

        public override GlController this[int position]
        {
            get { return _lstCientInfo == null ? null : _lstCientInfo[position]; }
        }
    }

}
