/*
 * Declares a public helper class with no members or behavior.
 */
using QuabeRa.Api.Helper;
using QuabeRa.Api.Services;
using QuabeRa.Core.Enums;
using QuabeRa.Core.Services;
using DevExpress.Xpo;

namespace QuabeRa.Api.Helper
{
    public class DatabaseApiHelper
    {
    }
}
