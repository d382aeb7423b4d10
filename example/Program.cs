/*
 * Sends one information, one warning and one error entry with an exception through a Serilog
 * logger that writes to the plugin log sink, then disposes the logger.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("Order {Number} opened", 42);
                logger.Warning("Order {Number} has no guests", 42);
                logger.Error(new InvalidOperationException("Printer offline"), "Order {Number} not printed", 42);
            }
        }
    }
}
