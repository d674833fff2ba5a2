// Stand-in of Android.App.Activity members that the collection screens call, and Xamarin's [GeneratedEnum] marker.
namespace Android.App
{
    public partial class Activity
    {
        /// <summary>The device has one task: moving it back leaves the screens as they are.</summary>
        public virtual bool MoveTaskToBack(bool nonRoot) => true;
    }
}

namespace Android.Runtime
{
    [System.AttributeUsage(System.AttributeTargets.Parameter | System.AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : System.Attribute { }
}
