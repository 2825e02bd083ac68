using QuabeRa.Api.Forms;
using QuabeRa.Api.Helper;
using QuabeRa.Core.Entities.Api;
using QuabeRa.Core.Entities.Auth;
using QuabeRa.Core.Entities.Core;
using QuabeRa.Core.Extensions;
using QuabeRa.Core.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuabeRa.Core.Enums;
using DevExpress.Xpo;
using QuabeRa.Core.Utils;
using System.Net.Http;
using System.Net.Http.Headers;

namespace QuabeRa.Api.Services
{
    /// <summary>
    /// Holds no members yet.
    /// </summary>
    public class DatabaseApiService
    {
    }
}
