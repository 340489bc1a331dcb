/*
 * Defines a settable contract of string and string-collection claim properties with no logic of
 * its own, so implementers decide storage, defaults and null handling.
 */
using System.Collections.Generic;

namespace SoldaVex.Std.Models
{
    public interface IClaims
    {
        string Aud { get; set; }
        string Iss { get; set; }
        /// <summary>
        /// Time-like values such as Iat and Exp are plain strings, so any parsing or validation
        /// falls to callers.
        /// </summary>
        string Iat { get; set; }
        string Exp { get; set; }

        string Upn { get; set; }
        string UserFullName { get; set; }
        string GivenName { get; set; }
        string FacilityNo { get; set; }
        string JobClassId { get; set; }
        string WinAccountName { get; set; }
        ICollection<string> Groups { get; set; }
        ICollection<string> MemberOf { get; set; }
        ICollection<string> Roles { get; set; }
        ICollection<string> groupsid { get; set; }

        string AuthTime { get; set; }
        string AuthMethod { get; set; }
        string Ver { get; set; }
        string AppId { get; set; }
    }
}
