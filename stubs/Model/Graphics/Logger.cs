// Stand-in for the model library's devDept.Diagnostic.Logger: tracing writes nothing.
namespace devDept.Diagnostic
{
    public sealed class Logger
    {
        public static Logger Instance { get; } = new Logger();

        Logger() { }

        public void Trace(string format, params object[] args) { }
    }
}
