// Build-order placeholder (offline): OfflineActivity's "Daily Saving" item opens src/DailySaving.cs, which another area brings into
// the build. This file is compiled only while src/DailySaving.cs is not listed in SelneNex.csproj.
namespace SelneNex
{
    public class DailySaving : Android.App.Activity { }
}
