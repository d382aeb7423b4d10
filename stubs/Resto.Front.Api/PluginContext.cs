// Stand-in for the terminal's plugin API, which no registry serves: only the plugin log that the
// sink calls, writing each entry as "LEVEL message" to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static Log Log { get; } = new Log();
    }

    public class Log
    {
        public void Error(string message) => Console.Out.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) =>
            Console.Out.WriteLine("ERROR " + message + Environment.NewLine + exception);

        public void Info(string message) => Console.Out.WriteLine("INFO " + message);

        public void Warn(string message) => Console.Out.WriteLine("WARN " + message);
    }
}
