using QuabeRa.Api.Helper;
using QuabeRa.Api.Services;
using QuabeRa.Core.Entities.Api;
using QuabeRa.Core.Entities.Auth;
using QuabeRa.Core.Entities.Core;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Services;
using QuabeRa.Core.Utils;
using DevExpress.Xpo;

namespace QuabeRa.Api.Helper
{
    /// <summary>
    /// Holds no members yet.
    /// </summary>
    public class DatabaseApiHelper
    {
    }
}
