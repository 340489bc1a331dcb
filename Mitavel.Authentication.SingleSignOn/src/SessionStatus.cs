/*
 * Two flags: whether a session exists and whether its access token expired.
 */
namespace Mitavel.Authentication.SingleSignOn.Models
{
    public class SessionStatus
    {
        public bool SessionExists { get; set; }
        public bool AccessTokenExpired { get; set; }
    }
}
