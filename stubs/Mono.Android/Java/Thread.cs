// Stand-in of java.lang.Thread (Java.Lang.Thread in Mono.Android): a managed thread that runs Run().
using System;

namespace Java.Lang
{
    public partial class Thread : Object, IRunnable
    {
        readonly IRunnable target;
        readonly Action action;
        System.Threading.Thread thread;
        volatile bool interrupted;

        public Thread() { }
        public Thread(IRunnable runnable) { target = runnable; }
        public Thread(Action action) { this.action = action; }

        public virtual void Run()
        {
            if (target != null) target.Run();
            else action?.Invoke();
        }

        public virtual void Start()
        {
            lock (this) {
                if (thread != null) throw new IllegalThreadStateException();
                thread = new System.Threading.Thread(() => {
                    try { Run(); }
                    catch (System.Exception e) { StandIn.Device.Current?.ReportCrash(e); }
                }) { IsBackground = true, Name = GetType().Name };
            }
            thread.Start();
        }

        public virtual void Interrupt()
        {
            // as a Java interrupt, a flag the thread polls (a sensor call in progress is not broken off)
            interrupted = true;
        }

        public virtual bool IsInterrupted => interrupted;
        public bool IsAlive => thread != null && thread.IsAlive;
        public void Join() => thread?.Join();
        /// <summary>
        /// Join(0) returns at once here, as .NET's Thread.Join does, whereas Java's join(0) waits
        /// until the thread ends.
        /// </summary>
        public void Join(long millis) => thread?.Join((int)millis);
        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
    }

    public partial class IllegalThreadStateException : RuntimeException { public IllegalThreadStateException() { } }
}
