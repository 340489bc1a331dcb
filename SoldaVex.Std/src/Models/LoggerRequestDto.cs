/*
 * Carries a log entry's name, optional severity level and string key/value properties.
 */
using System.Collections.Generic;

namespace SoldaVex.Std.Models
{
    public class LoggerRequestDto
    {
        /// <summary>
        /// Starts empty rather than null, so a new request always has a name string.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        public int? SeverityLevel { get; set; }

        public IDictionary<string, string> Properties { get; set; }
    }
}
