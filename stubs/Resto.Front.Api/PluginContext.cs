// Stand-in for the iiko Front host's plug-in API: it holds only what this project calls.
// The host log writes each entry as one line on standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly HostLog Log = new HostLog();
    }

    public class HostLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
    }
}
