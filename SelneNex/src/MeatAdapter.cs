/*
 * Adapts Meat.MEATS to a list, inflating mResourceId rows and keeping a ViewHolder in each row's
 * Tag so that reused rows skip the view lookups.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.App;

using Android.Graphics;


using Android.Database;
using static Android.OS.PowerManager;

namespace SelneNex
{
    public class MeatAdapter : BaseAdapter<Meat>
    {
        private LayoutInflater mLayoutInflater;
        private int mResourceId;

        public MeatAdapter(LayoutInflater mLayoutInflater, int resourceId)
        {
            this.mLayoutInflater = mLayoutInflater;
            mResourceId = resourceId;

        }


        /// <summary>
        /// The id is the drawable id, so entries sharing an image, such as positions 0 and 10,
        /// report the same id.
        /// </summary>
        public override long GetItemId(int pos)
        {
            return this[pos].resourceId;
        }

        public override int Count
        {
            get { return Meat.MEATS.Length; }
        }

        public override Meat this[int position]
        {
            get { return Meat.MEATS[position]; }
        }



        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            ViewHolder holder; View root;
            if (convertView == null)
            {

                // Passing false inflates with the parent's layout params without attaching the
                // row, which the list does itself.
                root = mLayoutInflater.Inflate(mResourceId, parent, false);
                holder=new ViewHolder();
                holder.image = root.FindViewById<ImageView>(Resource.Id.Imageview);
                holder.title = root.FindViewById<TextView>(Resource.Id.Textview);
                holder.body = root.FindViewById<TextView>(Resource.Id.confu);
                root.Tag = holder;

            }
            else
            {
                root = convertView;
                // A reused row already carries its holder in Tag, so only the binding step runs
                // again.
                holder = (ViewHolder)root.Tag;
            }

            BindView(holder, position);

            return root;
        }


        public void BindView(ViewHolder holder, int position)
        {
            var meat = this[position];
            holder.image.SetImageResource(meat.resourceId);
            holder.title.Text = meat.title;
            holder.body.Text = meat.title;
        }
    }
    /// <summary>
    /// Derives from Java.Lang.Object because View.Tag only accepts Java objects.
    /// </summary>
    public class ViewHolder : Java.Lang.Object
    {
        public ImageView image;
        public TextView title;
        public TextView body;
    }
}
