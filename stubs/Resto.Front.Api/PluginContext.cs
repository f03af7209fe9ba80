// A stand-in for the iikoFront host's plug-in API, which cannot be had here, written from this
// library's callers alone: the host log writes each entry to standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands to a plug-in.
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// The host log.
        /// </summary>
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host log: one line an entry, starting with its level.
    /// </summary>
    public class PluginLog
    {
        /// <summary>
        /// Writes an INFO entry.
        /// </summary>
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        /// <summary>
        /// Writes a WARN entry.
        /// </summary>
        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        /// <summary>
        /// Writes an ERROR entry.
        /// </summary>
        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        /// <summary>
        /// Writes an ERROR entry followed by the exception's text.
        /// </summary>
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
