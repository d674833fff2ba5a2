// Stand-in of Android.Graphics.Color members that the offline screens use (Mono.Android).
namespace Android.Graphics
{
    public partial struct Color
    {
        public static Color LightSkyBlue => new Color(135, 206, 250);
    }
}
