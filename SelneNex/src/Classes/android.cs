/*
 * Declares an empty internal class with no members or behaviour.
 */
namespace SelneNex.Classes
{
    internal class android
    {
    }
}
