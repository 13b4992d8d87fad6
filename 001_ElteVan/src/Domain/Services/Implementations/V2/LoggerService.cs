/*
 * Logging service: the single-argument WriteMessage forwards to the full overload at
 * LogLevel.High, and LevelFilter is a settable level.
 */
namespace ElteVan.Domain.Services.Implementations.V2
{
    using Contracts.V2;

    public class LoggerService : ILoggerService
    {
        public LogLevel LevelFilter { get; set; }
        public void WriteMessage(string message)
        {
            WriteMessage(message, LogLevel.High);
        }

        public void WriteMessage(string message, LogLevel level, bool logToFile = false) 
        {
        }
    }
}
