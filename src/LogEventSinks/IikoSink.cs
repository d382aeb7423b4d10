using System;
using System.Globalization;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Error and Fatal land in the error log and Information in the info log; Verbose, Debug and
        /// Warning all land in the warning log.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);
            if (logEvent.Level >= LogEventLevel.Error)
            {
                if (logEvent.Exception != null)
                {
                    PluginContext.Log.Error(message, logEvent.Exception);
                    return;
                }

                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            // Messages are passed on without any exception they carry.
            PluginContext.Log.Warn(message);
        }
    }
}
