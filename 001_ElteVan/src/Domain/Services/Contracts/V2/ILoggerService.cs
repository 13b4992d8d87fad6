/*
 * Logging contract. LevelFilter holds the current filter level. Messages can be written with no
 * level, or with a level and an optional flag to also write to a file, which is off by default.
 */
using ElteVan.Domain.DTO.Core.Response.V0;
using ElteVan.Domain.DTO.Core.Response.V2;

namespace ElteVan.Domain.Services.Contracts.V2
{
    public interface ILoggerService
    {
        LogLevel LevelFilter { get; set; }
        void WriteMessage(string message);
        void WriteMessage(string message, LogLevel level, bool logToFile = false);
    }
}
