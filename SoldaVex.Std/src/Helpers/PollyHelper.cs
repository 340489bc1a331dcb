/*
 * Builds shared Polly retry policies once, in the static constructor, for HTTP calls and
 * single-sign-on session lookups. WrapPolicy retries transient HTTP failures with backoff around
 * an inner policy that logs in again on 401 responses. The session policies use the same backoff
 * until a usable status or access token arrives.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Polly;
using Polly.Retry;
using Polly.Wrap;
using Mitavel.Authentication.SingleSignOn;
using Mitavel.Authentication.SingleSignOn.Models;

namespace SoldaVex.Std.Helpers
{
    public static class PollyHelper
    {
        public static readonly AsyncRetryPolicy<HttpResponseMessage> HttpWaitAndRetryPolicy;
        public static readonly AsyncRetryPolicy<HttpResponseMessage> RefreshTokenPolicy;
        public static readonly AsyncRetryPolicy<SessionStatus> RefreshBFSessionStatusPolicy;
        public static readonly AsyncRetryPolicy<SessionData> RefreshBFSessionDataPolicy;
        public static readonly AsyncPolicyWrap<HttpResponseMessage> WrapPolicy;

        /// <summary>
        /// Only these codes and HttpRequestException count as transient; other failures, such as
        /// 404, return at once.
        /// </summary>
        private static readonly HttpStatusCode[] httpStatusCodesWorthRetrying = {
            HttpStatusCode.RequestTimeout, // 408
            HttpStatusCode.InternalServerError, // 500
            HttpStatusCode.BadGateway, // 502
            HttpStatusCode.ServiceUnavailable, // 503
            HttpStatusCode.GatewayTimeout, // 504
        };

        static PollyHelper()
        {
            // Three retries follow the first attempt, waiting 0.5, 1 and 2 seconds, so a call that
            // keeps failing takes four tries and about 3.5 seconds of waiting.
            HttpWaitAndRetryPolicy = Policy
                .Handle<HttpRequestException>()
                .OrResult<HttpResponseMessage>(r => httpStatusCodesWorthRetrying.Contains(r.StatusCode))
                .WaitAndRetryAsync(new[]
                {
                    TimeSpan.FromMilliseconds(500),
                    TimeSpan.FromSeconds(1),
                    TimeSpan.FromSeconds(2)
                });

            // Up to two immediate retries on 401, each preceded by Authenticate.Login.
            RefreshTokenPolicy = Policy
                .HandleResult<HttpResponseMessage>(message => message.StatusCode == HttpStatusCode.Unauthorized)
                .RetryAsync(2, async (result, retryCount, context) => { await Authenticate.Login(); });

            // Null, missing or expired sessions are retried with the same three delays.
            RefreshBFSessionStatusPolicy = Policy
                .HandleResult<SessionStatus>(sessionStatus => sessionStatus == null || !sessionStatus.SessionExists || sessionStatus.AccessTokenExpired)
                .WaitAndRetryAsync(new[]
                {
                    TimeSpan.FromMilliseconds(500),
                    TimeSpan.FromSeconds(1),
                    TimeSpan.FromSeconds(2)
                });

            RefreshBFSessionDataPolicy = Policy
                .HandleResult<SessionData>(sessionData => string.IsNullOrEmpty(sessionData?.AccessToken))
                .WaitAndRetryAsync(new[]
                {
                    TimeSpan.FromMilliseconds(500),
                    TimeSpan.FromSeconds(1),
                    TimeSpan.FromSeconds(2)
                });
            
            // The first policy is the outer one. Each of its up to four attempts runs the inner
            // 401 loop of up to three requests. A 401 still present after the inner retries is
            // returned without further outer retries.
            WrapPolicy =
                Policy.WrapAsync(
                    HttpWaitAndRetryPolicy,
                    RefreshTokenPolicy
                );

        }
    }
}
