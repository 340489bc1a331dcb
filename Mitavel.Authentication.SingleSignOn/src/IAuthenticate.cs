using Mitavel.Authentication.SingleSignOn.Models;
using System.Threading.Tasks;

namespace Mitavel.Authentication.SingleSignOn.Core.Abstractions
{
    /// <summary>
    /// The launcher's sign-on session as the app reads it: config, session data and status.
    /// </summary>
    public interface IAuthenticate
    {
        bool CleanAccessToken(out string accessToken);
        Task<ConfigData> GetConfigDataAsync();
        Task<SessionData> GetSessionDataAsync();
        Task<SessionStatus> GetSessionStatusAsync();
        void SetDebugConfigFile(string jsonFilePath);
        void SetDebugSessionFile(string jsonFilePath);
    }
}
