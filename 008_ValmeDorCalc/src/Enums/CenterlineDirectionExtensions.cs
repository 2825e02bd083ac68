/*
 * Flip returns the opposite sign on the same axis for each of the six axis directions, so
 * x_positive becomes x_negative and z_negative becomes z_positive.
 */
namespace ValmeDor.Calc.Enums
{
    public static class CenterlineDirectionExtensions
    {
        public static CenterlineDirection Flip(this CenterlineDirection centerlineDirection)
        {
            if (centerlineDirection == CenterlineDirection.x_positive)
                return CenterlineDirection.x_negative;
            if (centerlineDirection == CenterlineDirection.x_negative)
                return CenterlineDirection.x_positive;
            if (centerlineDirection == CenterlineDirection.y_positive)
                return CenterlineDirection.y_negative;
            if (centerlineDirection == CenterlineDirection.y_negative)
                return CenterlineDirection.y_positive;
            if (centerlineDirection == CenterlineDirection.z_positive)
                return CenterlineDirection.z_negative;
            if (centerlineDirection == CenterlineDirection.z_negative)
                return CenterlineDirection.z_positive;
            // This is reached for any value other than the six axis directions, and Undefined
            // itself also maps to Undefined.
            return CenterlineDirection.Undefined;
        }
    }
}
