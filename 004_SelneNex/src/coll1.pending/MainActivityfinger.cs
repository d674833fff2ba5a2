// Build-order placeholder (coll1): AdvancedListActivity's long-press dialog opens src/MainActivityfinger.cs, which another area brings into
// the build. This file is compiled only while src/MainActivityfinger.cs is not listed in SelneNex.csproj, and drops out by itself then.
namespace SelneNex
{
    public class MainActivityfinger : Android.App.Activity { }
}
