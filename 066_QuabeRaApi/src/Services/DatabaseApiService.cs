/*
 * Declares a public service class with no members, so it holds no state and does no work.
 */
using QuabeRa.Api.Helper;
using QuabeRa.Core.Extensions;
using QuabeRa.Core.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuabeRa.Core.Enums;
using DevExpress.Xpo;
using System.Net.Http;
using System.Net.Http.Headers;

namespace QuabeRa.Api.Services
{
    public class DatabaseApiService
    {
    }
}
