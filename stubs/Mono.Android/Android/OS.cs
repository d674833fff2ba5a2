// Stand-in of Android.OS.Handler/Message/Looper (Mono.Android): messages are handled on the device's UI thread.
using System;
using StandIn;

namespace Android.OS
{
    public partial class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();
        /// <summary>
        /// Gives the main looper on any thread, while Android gives the calling thread's looper, or
        /// null.
        /// </summary>
        public static Looper MyLooper() => MainLooper;
    }

    public partial class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public Java.Lang.Object Obj { get; set; }
        public Handler Target { get; set; }
        public static Message Obtain() => new Message();
        public static Message Obtain(Handler h, int what) => new Message { Target = h, What = what };
        public void SendToTarget() => Target?.SendMessage(this);
    }

    public partial class Handler : Java.Lang.Object
    {
        readonly Action<Message> callback;
        public Handler() { }
        /// <summary>
        /// Ignores the looper, while Android queues messages on that looper's thread.
        /// </summary>
        public Handler(Looper looper) { }
        public Handler(Action<Message> handler) { callback = handler; }

        public virtual void HandleMessage(Message msg) => callback?.Invoke(msg);

        public bool SendMessage(Message msg) { msg.Target = this; Device.Current.Post(() => HandleMessage(msg)); return true; }
        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });
        public Message ObtainMessage(int what) => new Message { Target = this, What = what };
        public Message ObtainMessage(int what, Java.Lang.Object obj) => new Message { Target = this, What = what, Obj = obj };
        public bool Post(Action action) { Device.Current.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { Device.Current.PostAfter(action, delayMillis); return true; }
    }
}
