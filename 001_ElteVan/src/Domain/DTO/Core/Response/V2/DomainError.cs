using System;

namespace ElteVan.Domain.DTO.Core.Response.V2
{
    /// <summary>
    /// Contains all the error information for a given domain response
    /// </summary>
    public class DomainError : IError
    {
        /// <summary>
        /// Code that identifies which error was encountered
        /// </summary>
        public String Code { get; set; }

        /// <summary>
        /// User readable message containing the error information
        /// </summary>
        public String Message { get; set; }

        /// <summary>
        /// Stacktrace associated with a given error. Note, this will not be populated by default on release builds
        /// </summary>
        public String StackTrace { get; set; }

        /// <summary>
        /// Any other debugging information available
        /// </summary>
        public String Debug {  get; set; }
    }
}
