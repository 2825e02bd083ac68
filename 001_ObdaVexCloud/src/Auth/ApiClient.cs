using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ObdaVex.Cloud.Response;

namespace ObdaVex.Cloud.Auth
{
    /// <summary>
    /// REST client of the licensing API at Config.ApiBaseUrl. Every call returns a result instead
    /// of throwing: no answer at all (DNS, refused connection, proxy, TLS, time-out) is reported
    /// with IsConnectivityFailure, and an answer that is not a successful envelope carries the
    /// server's message, code and correlation id. Only the caller's own cancellation throws.
    /// </summary>
    public sealed class ApiClient
    {
        private static readonly HttpClient Http = new HttpClient();

        private static readonly TimeSpan ConnectivityTimeout = TimeSpan.FromSeconds(5);
        private static readonly TimeSpan CallTimeout = TimeSpan.FromSeconds(30);

        private readonly Action<string> _log;

        public ApiClient(Action<string> log)
        {
            _log = log ?? (_ => { });
        }

        /// <summary>
        /// Any HTTP answer from the health address counts as reachable, whatever its status.
        /// </summary>
        public async Task<NetworkSendResult> CheckConnectivityAsync(CancellationToken ct)
        {
            var sent = await SendAsync(HttpMethod.Get, "/health", null, null, ConnectivityTimeout, ct).ConfigureAwait(false);
            sent.Response?.Dispose();
            sent.Response = null;
            return sent;
        }

        /// <summary>
        /// Trades the browser's authorization code for tokens; the server checks the PKCE verifier
        /// against the challenge sent with the authorize request for the same redirect URI.
        /// </summary>
        public Task<ApiCallResult<DesktopLoginData>> ExchangeCodeAsync(string code, string redirectUri, string codeVerifier, CancellationToken ct)
        {
            return CallAsync<DesktopLoginData>(HttpMethod.Post, "/auth/token", new
            {
                clientId = Config.ClientId,
                code,
                redirectUri,
                codeVerifier
            }, null, ct);
        }

        public Task<ApiCallResult<DesktopRefreshData>> RefreshAsync(string refreshToken, CancellationToken ct)
        {
            return CallAsync<DesktopRefreshData>(HttpMethod.Post, "/auth/refresh", new
            {
                clientId = Config.ClientId,
                refreshToken
            }, null, ct);
        }

        public Task<ApiCallResult<LeaseData>> LeaseAsync(
            string accessToken,
            string userUpn,
            string deviceInstallId,
            string fpHash,
            string clientVersion,
            string devicePublicKey,
            CancellationToken ct)
        {
            return CallAsync<LeaseData>(HttpMethod.Post, "/licensing/lease", new
            {
                userUpn,
                deviceInstallId,
                fpHash,
                clientVersion,
                devicePublicKey
            }, accessToken, ct);
        }

        /// <summary>
        /// The key set is not wrapped in the envelope: Data holds the JSON document as sent, for
        /// the offline validator to parse later.
        /// </summary>
        public async Task<ApiCallResult<string>> GetJwksAsync(CancellationToken ct)
        {
            var sent = await SendAsync(HttpMethod.Get, "/licensing/jwks", null, null, CallTimeout, ct).ConfigureAwait(false);
            var result = new ApiCallResult<string>();
            result.CopyFrom(sent);
            if (!sent.Success)
                return result;

            using (var response = sent.Response)
            {
                var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    return FailFromAnswer(result, response, text);
                }

                result.Data = text;
                result.Message = "OK";
                return result;
            }
        }

        public Task<ApiCallResult<object>> HeartbeatAsync(string accessToken, string userUpn, string sessionId, string deviceInstallId, CancellationToken ct)
        {
            return CallAsync<object>(HttpMethod.Post, "/licensing/heartbeat", new
            {
                userUpn,
                sessionId,
                deviceInstallId
            }, accessToken, ct);
        }

        public Task<ApiCallResult<object>> EndSessionAsync(string accessToken, string userUpn, string sessionId, string deviceInstallId, CancellationToken ct)
        {
            return CallAsync<object>(HttpMethod.Post, "/licensing/session/end", new
            {
                userUpn,
                sessionId,
                deviceInstallId
            }, accessToken, ct);
        }

        /// <summary>
        /// Success needs both a 2xx status and an envelope whose success flag is set.
        /// </summary>
        private async Task<ApiCallResult<T>> CallAsync<T>(HttpMethod method, string path, object body, string accessToken, CancellationToken ct)
        {
            var sent = await SendAsync(method, path, body, accessToken, CallTimeout, ct).ConfigureAwait(false);
            var result = new ApiCallResult<T>();
            result.CopyFrom(sent);
            if (!sent.Success)
                return result;

            using (var response = sent.Response)
            {
                var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var envelope = ParseEnvelope<T>(text);

                if (!response.IsSuccessStatusCode || envelope == null || !envelope.success)
                {
                    return FailFromAnswer(result, response, text);
                }

                result.Success = true;
                result.Message = string.IsNullOrWhiteSpace(envelope.message) ? "OK" : envelope.message;
                result.CorrelationId = FirstNonEmpty(envelope.cid, result.CorrelationId);
                result.Data = envelope.data;
                return result;
            }
        }

        /// <summary>
        /// The server's own message is shown when the body is an envelope; otherwise the HTTP
        /// status stands in for it.
        /// </summary>
        private static ApiCallResult<T> FailFromAnswer<T>(ApiCallResult<T> result, HttpResponseMessage response, string text)
        {
            var envelope = ParseEnvelope<object>(text);
            var status = (int)response.StatusCode;

            result.Success = false;
            result.StatusCode = status;
            result.CorrelationId = FirstNonEmpty(envelope?.cid, result.CorrelationId);
            result.ErrorMessage = !string.IsNullOrWhiteSpace(envelope?.message)
                ? envelope.message
                : "The license server answered " + status + " " + response.ReasonPhrase + ".";
            result.Message = string.IsNullOrWhiteSpace(envelope?.code) ? result.ErrorMessage : envelope.code;
            return result;
        }

        private static ApiResponse<T> ParseEnvelope<T>(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;

            try
            {
                return JsonConvert.DeserializeObject<ApiResponse<T>>(text);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// Success here only means an HTTP answer arrived; the caller disposes Response. The
        /// correlation id is taken from the X-Correlation-Id header when the server sends one.
        /// </summary>
        private async Task<NetworkSendResult> SendAsync(HttpMethod method, string path, object body, string accessToken, TimeSpan timeout, CancellationToken ct)
        {
            var url = Config.ApiBaseUrl + path;

            using (var timeoutCts = CancellationTokenSource.CreateLinkedTokenSource(ct))
            using (var request = new HttpRequestMessage(method, url))
            {
                timeoutCts.CancelAfter(timeout);

                if (!string.IsNullOrWhiteSpace(accessToken))
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

                try
                {
                    var response = await Http.SendAsync(request, timeoutCts.Token).ConfigureAwait(false);
                    _log(method.Method + " " + path + ": " + (int)response.StatusCode + " " + response.ReasonPhrase);

                    return new NetworkSendResult
                    {
                        Success = true,
                        Message = "HTTP " + (int)response.StatusCode,
                        StatusCode = (int)response.StatusCode,
                        CorrelationId = response.Headers.TryGetValues("X-Correlation-Id", out var ids) ? ids.FirstOrDefault() : null,
                        Response = response
                    };
                }
                catch (OperationCanceledException) when (ct.IsCancellationRequested)
                {
                    throw;
                }
                catch (Exception ex) when (ex is OperationCanceledException || ex is HttpRequestException || ex is WebException)
                {
                    var reason = ex is OperationCanceledException
                        ? "no answer within " + (int)timeout.TotalSeconds + " seconds"
                        : (ex.InnerException ?? ex).Message;

                    _log(method.Method + " " + path + " failed: " + reason);

                    return new NetworkSendResult
                    {
                        Success = false,
                        IsConnectivityFailure = true,
                        Message = "Cannot reach the license server.",
                        ErrorMessage = "Cannot reach the license server at " + Config.ApiBaseUrl + ": " + reason,
                        Exception = ex
                    };
                }
            }
        }

        private static string FirstNonEmpty(string first, string second)
        {
            return !string.IsNullOrWhiteSpace(first) ? first : second;
        }
    }
}
