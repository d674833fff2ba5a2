// Build-order placeholder (coll1): AdvancedListActivity's long-press dialog opens src/Bulkedit3.cs, which another area brings into
// the build. This file is compiled only while src/Bulkedit3.cs is not listed in SelneNex.csproj, and drops out by itself then.
namespace SelneNex
{
    public class Bulkedit3 : Android.App.Activity { }
}
