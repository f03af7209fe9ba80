/*
 * Adds a Serilog sink-configuration extension that registers an IikoSink, so events logged through
 * Serilog reach the host's plugin log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// A null formatProvider is passed unchanged to the sink, which then renders messages with
        /// Serilog's default formatting.
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
