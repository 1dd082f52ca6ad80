/*
 * Supplies EF Core with loggers that write every message to the console as "level: category:
 * text", then the exception on its own line if one is passed. CreateLogger builds a new logger for
 * each call that holds only the category name, and the provider keeps no state, so Dispose has
 * nothing to release.
 */
using Microsoft.Extensions.Logging;

namespace Apq.EF
{
    /// <summary>
    /// EF 日志提供者(写到控制台)
    /// </summary>
    public class LoggerProvider : ILoggerProvider
    {
        /// <inheritdoc />
        public ILogger CreateLogger(string categoryName)
        {
            return new Logger(categoryName);
        }
        /// <inheritdoc />
        public void Dispose()
        {
        }

        /// <summary>
        /// 控制台日志
        /// </summary>
        class Logger : ILogger
        {
            readonly string m_CategoryName;
            /// <summary>
            /// 构造
            /// </summary>
            /// <param name="categoryName">类别</param>
            public Logger(string categoryName)
            {
                this.m_CategoryName = categoryName;
            }
            /// <inheritdoc />
            public IDisposable? BeginScope<TState>(TState state) where TState : notnull
            {
                // Scopes are not supported: the state is dropped and callers get no disposable
                // back.
                return null;
            }
            /// <inheritdoc />
            public bool IsEnabled(LogLevel logLevel)
            {
                // Every level is enabled, so Debug and Trace messages from EF are printed as well.
                return true;
            }
            /// <inheritdoc />
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
            {
                Console.WriteLine($"{logLevel}: {this.m_CategoryName}: {formatter(state, exception)}");
                if (exception != null)
                {
                    // Prints the exception in full after the formatted line, so any exception text
                    // the formatter already includes appears twice.
                    Console.WriteLine(exception);
                }
            }
        }
    }
}
