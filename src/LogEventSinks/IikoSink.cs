using System;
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
        /// Only Error and Information keep their own level; Verbose, Debug, Warning and Fatal all
        /// land in the warning log.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // Fatal is not Error here, so a fatal event with an exception is logged as a warning
            // and the exception is dropped.
            if (logEvent.Level == LogEventLevel.Error)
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
