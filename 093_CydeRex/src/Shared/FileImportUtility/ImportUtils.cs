/*
 * Turns a column letter name into the zero-based index that the worksheet cell reads use.
 */
using WELVANIX.Common;
using CydeRex.Data.AppDb;

namespace CydeRex.Shared.FileImportUtility
{
    internal static class ImportUtils
    {
        public static int ColNameToIndex(string name)
        {
            int sum = 0;
            for (int i = 0; i < name.Length ; i++)
            {
                sum *= 26;
                char ch = name[i];
                if (ch < 'A') ch = 'A';
                if (ch > 'Z') ch = 'Z';
                // Characters outside A to Z are clamped to the nearest end; for example "AA" gives
                // 0*26+26+0 = 26 and "BA" gives 1*26+26+0 = 52.
                sum += 26 * i + ch - 'A';
            }
            return sum;
        }

    }
}
