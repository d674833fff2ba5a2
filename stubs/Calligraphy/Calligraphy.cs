// Stand-in of the Calligraphy library (UK.CO.Chrisjenx.Calligraphy): keeps the default font settings; there is no renderer to apply them.
using Android.Content;

namespace UK.CO.Chrisjenx.Calligraphy
{
    public class CalligraphyConfig : Java.Lang.Object
    {
        public static CalligraphyConfig Default { get; private set; }
        public string FontPath { get; private set; }
        public int AttrId { get; private set; }

        public static void InitDefault(CalligraphyConfig config) => Default = config;

        public class Builder : Java.Lang.Object
        {
            readonly CalligraphyConfig config = new CalligraphyConfig();
            public Builder SetDefaultFontPath(string path) { config.FontPath = path; return this; }
            public Builder SetFontAttrId(int attrId) { config.AttrId = attrId; return this; }
            public CalligraphyConfig Build() => config;
        }
    }

    public class CalligraphyContextWrapper : ContextWrapper
    {
        public CalligraphyContextWrapper(Context context) : base(context) { }
        /// <summary>
        /// Calligraphy's wrapper swaps in a font-applying layout inflater. This stub's wrapper adds
        /// nothing to the context.
        /// </summary>
        public static ContextWrapper Wrap(Context context) => new CalligraphyContextWrapper(context);
    }
}
