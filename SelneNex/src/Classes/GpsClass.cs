/*
 * Declares an empty internal class with only a parameterless constructor.
 */
namespace SelneNex.Classes
{
    class GpsClass
    {
        public GpsClass()
        {
        }
    }
}
