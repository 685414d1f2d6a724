/*
 * Lets Serilog's sink configuration attach IikoSink fluently, returning the configuration for
 * further chaining.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is handed unchanged to the sink's message renderer.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
