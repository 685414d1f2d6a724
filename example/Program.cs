using System;
using Serilog;

namespace Plugin.Extension.Example
{
    /// <summary>
    /// Does the host's part: builds a logger that writes to the host terminal's log.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Printer {Printer} is offline", 2);
                logger.Error(new InvalidOperationException("boom"), "Order {OrderId} failed", 42);
                logger.Fatal("Terminal down");
            }
        }
    }
}
