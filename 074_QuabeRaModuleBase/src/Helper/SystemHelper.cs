/*
 * Supplies the UI font, 9-point Segoe UI, as a new Font on every read.
 */
using System.Drawing;

namespace QuabeRa.ModuleBase.Helper
{
    public static class SystemHelper
    {
        #region Properties
        public static Font SystemFont => new Font("Segoe UI", 9.0f);
        #endregion
    }
}
