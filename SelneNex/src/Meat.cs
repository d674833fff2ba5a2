/*
 * Holds one menu entry, an image resource with a title and body, and the static MEATS table that
 * MeatAdapter reads by position.
 */
using Android.Views;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace SelneNex
{
    public class Meat
    {
        public int resourceId { get; set; }
        public string title { get; set; }
        public string body { get; set; }

        public Meat(int resourceId, string title, string body)
        {
            this.resourceId = resourceId;
            this.title = title;
            this.body = body;
        }
        /// <summary>
        /// The order here fixes list positions; every body is empty, and the pencil image is used
        /// at positions 0 and 10.
        /// </summary>
        public static readonly Meat[] MEATS = {
        new Meat(Resource.Drawable.pencil, "लग इन ", ""),
        new Meat(Resource.Drawable.server_improve, "अफलाईन पोस्ट", ""),
        new Meat(Resource.Drawable.suitcase, "कारोबार Entry ", ""),
        new Meat(Resource.Drawable.bank, "बचत ", ""),
        new Meat(Resource.Drawable.farmer, "ॠण ", ""),
        new Meat(Resource.Drawable.charity, "बचत फिर्ता ", ""),
        new Meat(Resource.Drawable.bankrupt, "बचत फिर्ता बाट ॠण समायोजन", ""),
        new Meat(Resource.Drawable.script, "ॠण माग", ""),
        new Meat(Resource.Drawable.add_user, "नयाँ खाता", ""),
        new Meat(Resource.Drawable.file_plus, "KYC अपडेट", ""),
        new Meat(Resource.Drawable.pencil, "सच्याउनुहोस", ""),
        new Meat(Resource.Drawable.calendar, "बैठक बिबरण", ""),
        new Meat(Resource.Drawable.report, "रिपोर्ट ", "")

    };
    }

}
