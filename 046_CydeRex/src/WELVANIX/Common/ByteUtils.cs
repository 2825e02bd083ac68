namespace WELVANIX.Common
{
    public static class ByteUtils
    {
        /// <summary>The value as a byte, the default when it is null or DBNull (as MathUtils.IfNull).</summary>
        public static byte IfNull(object value, byte defaultValue)
        {
            return MathUtils.IfNull(value, defaultValue);
        }
    }
}
