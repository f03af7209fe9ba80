/*
 * Tests the IikoSink Serilog sink by catching what the host log writes to standard output. A
 * helper sends one callback's entries through a Verbose-level logger and returns the non-empty
 * output lines; one test checks each level's host entry and one checks culture-aware rendering.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Console.Out is put back in the finally block, so a failing callback cannot leave
            // later tests writing into this buffer.
            Console.SetOut(output);
            try
            {
                // Verbose lets Debug entries reach the sink.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesItsHostMethod()
        {
            var exception = new InvalidOperationException("host lost");
            var lines = HostLog(null, logger =>
            {
                logger.Information("opened");
                logger.Error(exception, "failed");
                logger.Error("refused");
                logger.Debug("detail");
                logger.Fatal(exception, "stopped");
            });
            // Debug comes out as WARN, and Fatal as ERROR with the exception text after the
            // message.
            Assert.Equal(new[] { "INFO opened", "ERROR failed " + exception, "ERROR refused", "WARN detail", "ERROR stopped " + exception }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            var lines = HostLog(new CultureInfo("de-DE"), logger => logger.Information("total {Amount}", 1234.5));
            // de-DE uses a comma as its decimal separator, so 1234.5 renders as 1234,5.
            Assert.Equal(new[] { "INFO total 1234,5" }, lines);
        }
    }
}
