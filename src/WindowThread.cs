using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ElviZo
{
    /// <summary>
    /// The window thread's context. Under Mono a web-service call made on a thread with a window
    /// context waits for an await inside System.Net that continues on that context; the call blocks
    /// the thread that would run it, so it lasts its whole timeout. So the awaits of other assemblies
    /// (the framework's, a test runner's) continue on the thread pool, as with no context; the rest
    /// (background workers' completions, the windowed assemblies' own awaits) on the window thread.
    /// </summary>
    public sealed class WindowThread : SynchronizationContext
    {
        // Mono's WindowsFormsSynchronizationContext posts to the thread that first made one, so a
        // window thread other than that one would never get its posts: a control of this thread
        // takes them instead.
        readonly Control window = new Control();
        readonly Assembly[] windowed;

        WindowThread(Assembly[] windowed)
        {
            this.windowed = windowed;
            window.CreateControl();
        }

        /// <summary>Makes the calling thread a window thread with this context; call it before a window is made.</summary>
        public static void Install(params Assembly[] windowed)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            if (!(Current is WindowThread))
                SetSynchronizationContext(new WindowThread(windowed));
        }

        public override void Post(SendOrPostCallback callback, object state)
        {
            object runner = (state as System.Action)?.Target;
            object machine = runner?.GetType().GetField("m_stateMachine", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(runner);
            if (machine != null && !windowed.Contains(machine.GetType().Assembly))
                ThreadPool.QueueUserWorkItem(_ => callback(state));
            else
                window.BeginInvoke(callback, state);
        }

        public override void Send(SendOrPostCallback callback, object state) => window.Invoke(callback, state);

        public override SynchronizationContext CreateCopy() => this;
    }
}
