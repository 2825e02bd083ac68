/*
 * Result wrappers and JSON envelope shapes for cloud calls. NetworkSendResult and ApiCallResult<T>
 * add a raw HTTP response or a typed payload to the shared OperationResult status fields.
 * ApiResponse<T> models the server envelope, whose data field carries the login or refresh token
 * payloads declared here.
 */
using System.Net.Http;
using ObdaVex.Cloud.Response;

namespace ObdaVex.Cloud.Auth
{
    public sealed class NetworkSendResult : OperationResult
    {
        public HttpResponseMessage Response { get; set; }
    }

    public sealed class ApiCallResult<T> : OperationResult
    {
        public T Data { get; set; }
    }
}

namespace ObdaVex.Cloud.Response
{
    internal sealed class ApiResponse<T>
    {
        public bool success { get; set; }
        public string code { get; set; }
        public string message { get; set; }
        public string cid { get; set; }
        public T data { get; set; }
    }

    public sealed class DesktopLoginData
    {
        public DesktopTokenDto token { get; set; }
        public DesktopUserDto user { get; set; }
    }

    public sealed class DesktopRefreshData
    {
        public DesktopTokenDto token { get; set; }
    }

    public sealed class DesktopRefreshResponse
    {
        public DesktopTokenDto Token { get; set; }
    }
}
