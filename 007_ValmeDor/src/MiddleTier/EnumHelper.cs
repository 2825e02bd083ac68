using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;

namespace ValmeDor.MiddleTier
{
    public static class EnumHelper
    {
        /// <summary>
        /// The tube-to-tubesheet joint types as the drop-downs list them, by their descriptions.
        /// </summary>
        public static List<string> TubeJointTypeStrings =>
            Enum.GetValues(typeof(TubeJointType)).Cast<TubeJointType>().Select(x => x.Description() ?? x.ToString()).ToList();

        /// <summary>
        /// The member of the enum whose name or description is the given text; the default member
        /// when none is.
        /// </summary>
        public static T GetValue<T>(string text) where T : struct, Enum
        {
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                if (string.Equals(value.ToString(), text, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(((Enum)(object)value).Description(), text, StringComparison.OrdinalIgnoreCase))
                    return value;
            }

            return default(T);
        }
    }
}
