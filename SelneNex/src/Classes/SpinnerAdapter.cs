/*
 * Supplies spinner entries from two parallel lists: display strings and matching integer ids.
 * GetView passes the call to GetCustomView, which inflates or reuses a spinneritem row and puts
 * the string at that position into its label. GetItemId returns the id stored at the same index.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace SelneNex.Classes
{
    public class SpinnerAdapter : BaseAdapter<string>
    {
        List<string> _objects;
        List<int> _centerIds;
        Activity _context;
        public SpinnerAdapter(Activity currentContext, List<string> objects, List<int> centerIds)
        {
            _context = currentContext;
            _objects = objects;
            // centerIds must have an entry for every string, in the same order. Otherwise
            // GetItemId throws for later positions or returns the id of the wrong entry.
            _centerIds = centerIds;
        }

        public View GetCustomView(int position, View convertView, ViewGroup parent)
        {
            string item = _objects[position];
            if (convertView == null)
                convertView = _context.LayoutInflater.Inflate(Resource.Layout.spinneritem, null);

            TextView label = convertView.FindViewById<TextView>(Resource.Id.txtSpinnerItem);
            label.Text = item;
            // Only the first entry gets an explicit black text colour.
            if (position == 0)
            {
                label.SetTextColor(Color.Black);
            }        
            return convertView;
        }
        public override long GetItemId(int position)
        {
            return _centerIds[position];
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent);
        }
        public override int Count
        {
            get { return _objects == null ? -1 : _objects.Count; }
        }

        public override string this[int position]
        {
            get { return _objects == null ? "" : _objects[position]; }
        }
    }

}
