// Stand-in of Android.App fragments (Fragment, FragmentManager, FragmentTransaction) and ViewAnimator for the headless device.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }
        public Context Context => Activity;
        public View View { get; internal set; }
        public int Id { get; internal set; }
        public string Tag { get; internal set; }
        public FragmentManager FragmentManager => Activity?.FragmentManager;
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnResume() { }
        public virtual void OnAttach(Activity activity) { }

        internal void Attach(Activity activity, ViewGroup container)
        {
            Activity = activity;
            OnAttach(activity);
            OnCreate(null);
            View = OnCreateView(activity.LayoutInflater, container, null);
            if (View != null) { OnViewCreated(View, null); container?.AddView(View); }
            OnActivityCreated(null);
            OnResume();
        }
    }

    public partial class FragmentManager
    {
        internal readonly List<Fragment> fragments = new List<Fragment>();
        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
        public Fragment FindFragmentById(int id) => fragments.LastOrDefault(f => f.Id == id);
        public Fragment FindFragmentByTag(string tag) => fragments.LastOrDefault(f => f.Tag == tag);
        internal readonly Stack<System.Action> backStack = new Stack<System.Action>();
        public bool PopBackStackImmediate() { if (backStack.Count == 0) return false; backStack.Pop()(); return true; }

        /// <summary>Places the fragment; returns what undoes it (a pop of the back stack): the fragment goes, the replaced ones come back.</summary>
        internal System.Action Place(int containerId, Fragment fragment, bool replace)
        {
            var container = activity.FindViewById(containerId) as ViewGroup;
            var replaced = replace ? fragments.Where(f => f.Id == containerId).ToList() : new List<Fragment>();
            if (replace)
            {
                foreach (var old in replaced) fragments.Remove(old);
                container?.RemoveAllViews();
            }
            fragment.Id = containerId;
            fragments.Add(fragment);
            fragment.Attach(activity, container);
            return () =>
            {
                fragments.Remove(fragment);
                if (fragment.View != null) container?.RemoveView(fragment.View);
                foreach (var old in replaced) { fragments.Add(old); if (old.View != null) container?.AddView(old.View); }
            };
        }
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<System.Func<System.Action>> steps = new List<System.Func<System.Action>>();
        bool toBackStack;
        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) { steps.Add(() => manager.Place(containerViewId, fragment, true)); return this; }
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag) { fragment.Tag = tag; return Replace(containerViewId, fragment); }
        public FragmentTransaction Add(int containerViewId, Fragment fragment) { steps.Add(() => manager.Place(containerViewId, fragment, false)); return this; }
        public FragmentTransaction AddToBackStack(string name) { toBackStack = true; return this; }
        /// <summary>
        /// The transition is ignored, so no animation is chosen.
        /// </summary>
        public FragmentTransaction SetTransition(int transit) => this;
        /// <summary>
        /// Commit runs every step at once, lifecycle callbacks included, and always returns 0,
        /// whereas Android commits later on the main thread and returns the back-stack id, or a
        /// negative number without AddToBackStack.
        /// </summary>
        public int Commit()
        {
            var undo = steps.Select(s => s()).Reverse().ToList();
            if (toBackStack) manager.backStack.Push(() => undo.ForEach(u => u()));
            steps.Clear();
            return 0;
        }
    }
}

namespace Android.Widget
{
    public partial class ViewAnimator : FrameLayout
    {
        int displayed;
        public ViewAnimator(Context context) : base(context) { }
        public int DisplayedChild
        {
            get => displayed;
            // Nothing wraps around here, so an out-of-range value hides every child, where Android
            // maps a value past the end to 0 and one below 0 to the last child.
            set { displayed = value; for (int i = 0; i < ChildCount; i++) GetChildAt(i).Visibility = i == value ? ViewStates.Visible : ViewStates.Gone; }
        }
        public override void AddView(View child) { base.AddView(child); child.Visibility = ChildCount - 1 == displayed ? ViewStates.Visible : ViewStates.Gone; }
    }
}
