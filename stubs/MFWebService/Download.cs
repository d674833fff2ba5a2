// Replacement of the office's download site: serves the app's update files under /MobileApp/<name> from a folder,
// the setting MFWEBSERVICE_DOWNLOADS or by default the folder "MobileApp" beside the database.
namespace MFWebService;

public static class Download
{
    public static void Map(WebApplication app, string dbPath)
    {
        var folder = app.Configuration["MFWEBSERVICE_DOWNLOADS"];
        if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dbPath))!, "MobileApp");
        app.MapGet("/MobileApp/{name}", (string name) =>
        {
            var path = Path.Combine(folder, Path.GetFileName(name));
            return File.Exists(path) ? Results.File(path, "application/vnd.android.package-archive", name) : Results.NotFound();
        });
    }
}
