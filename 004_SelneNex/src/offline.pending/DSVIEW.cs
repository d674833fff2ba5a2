// Build-order placeholder (offline): OfflineSyncClassNew's DSView tile opens DSVIEW of src/DailySavingByTypes.cs, which another area
// brings into the build. This file is compiled only while src/DailySavingByTypes.cs is not listed in SelneNex.csproj.
namespace SelneNex
{
    public class DSVIEW : Android.App.Activity { }
}
