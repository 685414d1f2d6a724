/*
 * Checks that events logged through the IikoSink logger reach the host log as lines prefixed with
 * their level. Each test goes through HostLog, which captures console output around a fresh logger
 * and returns it for an exact comparison.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Disposing the logger before reading the output lets Serilog flush and close the sink
            // first.
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            // Converting line endings to "\n" keeps the expected strings the same on every
            // platform.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void WritesEventsToHostLog()
        {
            var output = HostLog(null, logger => logger.Information("{PluginName} started", Consts.PluginName));

            // Serilog quotes string property values by default, so the plug-in name appears in
            // quotes.
            Assert.Equal("INFO \"Plugin.BeInTouch\" started\n", output);
        }

        /// <summary>
        /// Fatal has no level of its own in the host log and comes out as ERROR; an exception
        /// follows the message on a new line.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, false, "ERROR Done\n")]
        [InlineData(LogEventLevel.Error, true, "ERROR Done\nSystem.Exception: boom\n")]
        [InlineData(LogEventLevel.Fatal, false, "ERROR Done\n")]
        [InlineData(LogEventLevel.Fatal, true, "ERROR Done\nSystem.Exception: boom\n")]
        [InlineData(LogEventLevel.Warning, false, "WARN Done\n")]
        public void MapsLevelsToHostLog(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new Exception("boom") : null;

            Assert.Equal(expected, HostLog(null, logger => logger.Write(level, exception, "Done")));
        }

        [Fact]
        public void RendersWithFormatProvider()
        {
            // Under de-DE the decimal separator is a comma, so 1.5m renders as "1,5".
            var output = HostLog(new CultureInfo("de-DE"), logger => logger.Information("Total {Amount}", 1.5m));

            Assert.Equal("INFO Total 1,5\n", output);
        }
    }
}
