/*
 * Tests the plugin log sink by capturing what it writes to standard output and comparing that text
 * with the expected lines.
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
        /// <summary>
        /// Swaps Console.Out for a StringWriter while the logger runs, so the sink's writes land in
        /// the buffer; the finally block restores the original writer even if write throws.
        /// </summary>
        private static string Log(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            Console.SetOut(output);
            try
            {
                // The Verbose minimum lets Debug entries reach the sink, which Serilog's default
                // Information minimum would drop.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(standardOutput);
            }

            return output.ToString();
        }

        [Fact]
        public void EachLevelTakesItsRoute()
        {
            var exception = new InvalidOperationException("printer offline");

            var output = Log(null, logger =>
            {
                logger.Information("opened");
                logger.Error("failed");
                logger.Error(exception, "not printed");
                logger.Fatal(exception, "stopped");
                logger.Debug("checked");
                logger.Warning(exception, "retrying");
            });

            // Information maps to INFO, Error and Fatal both map to ERROR with the exception on
            // the next line, and Debug and Warning both map to WARN without the exception.
            Assert.Equal(
                $"INFO opened\nERROR failed\nERROR not printed\n{exception}\nERROR stopped\n{exception}\n" +
                "WARN checked\nWARN retrying\n",
                output);
        }

        [Fact]
        public void RendersWithTheGivenProviderElseTheCurrentCulture()
        {
            var currentCulture = CultureInfo.CurrentCulture;
            // German culture uses a comma as the decimal separator, so 12.5 renders as 12,5 unless
            // the invariant provider is passed.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("INFO 12.5\n", Log(CultureInfo.InvariantCulture, logger => logger.Information("{Sum}", 12.5)));
                Assert.Equal("INFO 12,5\n", Log(null, logger => logger.Information("{Sum}", 12.5)));
            }
            finally
            {
                CultureInfo.CurrentCulture = currentCulture;
            }
        }
    }
}
