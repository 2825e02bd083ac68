/*
 * Settings that shape how LaborClockItemBlock reads fields: the store id it starts from, the unit
 * of an incoming shift length, optional trimming of clock codes to a fixed length from the left or
 * right, and an optional whitelist of pay code names.
 */
using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    public class ParseClockCodeSettings
    {
        #region Properties
        public int Length { get; set; }

        public ParseClockCodePosition Position { get; set; }

        #endregion Properties

        #region Methods

        #region Constructors

        public ParseClockCodeSettings()
        {

        }
        #endregion Constructors

        #endregion Methods

    }
    public class LaborClockItemOptions
    {
        #region Properties

        public short StoreId { get; set; }

        public LaborClockItemShiftLengthType ShiftLengthType { get; set; }

        public bool ParseClockCode { get; set; }
        public ParseClockCodeSettings ParseClockSettings { get; set; }

        public bool LimitOnPayCodeNames { get; set; }
        /// <summary>
        /// Left null by the constructor; a caller that sets LimitOnPayCodeNames must also supply
        /// this list before Validate runs.
        /// </summary>
        public List<string> IncludedPayCodeNames { get; set; }


        #endregion Properties

        #region Methods

        #region constructors

        public LaborClockItemOptions()
        {
            // Incoming shift lengths default to hours and clock code trimming to the rightmost
            // characters, with ParseClockCode itself off until set.
            ShiftLengthType = LaborClockItemShiftLengthType.Hours;
            ParseClockSettings = new ParseClockCodeSettings
            {
                Length = 0,
                Position = ParseClockCodePosition.Right
            };
        }

        #endregion constructors

        #endregion Methods

    }
}
