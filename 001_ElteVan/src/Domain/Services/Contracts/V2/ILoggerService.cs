using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;

namespace ElteVan.Domain.Services.Contracts.V2
{
    /// <summary>
    /// Debug comes first and so has value 0; LevelFilter compares messages against this level.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Production
    }
    public interface ILoggerService
    {
        LogLevel LevelFilter { get; set; }
        void WriteMessage(string message);
        /// <summary>
        /// logToFile defaults to false, so only calls that ask for it write to the file.
        /// </summary>
        void WriteMessage(string message, LogLevel level, bool logToFile = false);
    }
}
