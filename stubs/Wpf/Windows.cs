// Stand-in for WPF's System.Windows.Application, Rect, Size, ExitEventArgs/ExitEventHandler and
// System.Windows.Threading.Dispatcher (WPF does not run here): Application.Current is null until
// a program creates an Application; its Dispatcher runs an action at once on the calling thread.
using System;
using System.Windows.Threading;

namespace System.Windows
{
    public class ExitEventArgs : EventArgs
    {
    }

    public delegate void ExitEventHandler(object sender, ExitEventArgs e);

    public class Application
    {
        public Application()
        {
            if (Current != null) throw new InvalidOperationException("Only one Application can be created.");
            Current = this;
        }

        public static Application Current { get; private set; }

        public Dispatcher Dispatcher { get; } = new Dispatcher();

        public event ExitEventHandler Exit;

        /// <summary>Raises Exit, as WPF does when the application shuts down, and clears Current.</summary>
        public void Shutdown()
        {
            Exit?.Invoke(this, new ExitEventArgs());
            Current = null;
        }
    }

    /// <summary>Made by the translators and never read, so it keeps nothing.</summary>
    public struct Size
    {
        public Size(double width, double height) { }
    }

    /// <summary>Made by the translators and never read, so it keeps nothing.</summary>
    public struct Rect
    {
        public Rect(double x, double y, double width, double height) { }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        /// <summary>Runs the action at once on the calling thread.</summary>
        public void Invoke(Action callback) { callback(); }
    }
}
