/*
 * Lets Serilog setup call WriteTo.IikoSink(), which registers a new IikoSink with the optional
 * format provider and returns the configuration for chaining.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
            => loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}
