/*
 * The grid fragment shows the tiles with MeatAdapter. A tap replaces the grid with a
 * DetailFragment for the Meat at the tapped position.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace SelneNex
{
    /// <summary>
    /// The help screen's content: the home menu's tiles in a grid; a tap shows that tile's detail.
    /// </summary>
    public class FragmentTransitionFragment : Fragment
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_meat_grid, container, false);
            var grid = view.FindViewById<GridView>(Resource.Id.meat_grid);
            // A tap's position is used as an index into Meat.MEATS, so the adapter's items have to
            // follow that array's order.
            grid.Adapter = new MeatAdapter(inflater, Resource.Layout.item_meat_grid);
            grid.ItemClick += (sender, e) =>
                FragmentManager.BeginTransaction().Replace(Id, new DetailFragment(Meat.MEATS[e.Position])).AddToBackStack(null).Commit();
            return view;
        }
    }

    /// <summary>
    /// One tile's detail: its icon and title.
    /// </summary>
    public class DetailFragment : Fragment
    {
        /// <summary>
        /// The tile whose icon and title this fragment shows, set once in the constructor.
        /// </summary>
        readonly Meat meat;

        public DetailFragment(Meat meat)
        {
            this.meat = meat;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_meat_detail, container, false);
            // resourceId is a drawable resource id and title is plain text, both taken as they
            // are.
            view.FindViewById<ImageView>(Resource.Id.meat_detail_image).SetImageResource(meat.resourceId);
            view.FindViewById<TextView>(Resource.Id.meat_detail_title).Text = meat.title;
            return view;
        }
    }
}
