/*
 * Message record holding text, colors stored as ARGB integers, and error and refresh flags.
 */
using System;
using System.Drawing;

namespace CydeRex.Store.Biz
{
	public class PosMonitorMessage
	{
		public string Text { get; set; }
		public int ForeColorArgb { get; set; }
        public int BackColorArgb { get; set; }
        public bool IsError { get; set; }
        public bool SignalRefresh { get; set; }

        /// <summary>
        /// Set to local time when the object is constructed, unless the setter overwrites it.
        /// </summary>
        public DateTime Time { get; set; } = DateTime.Now;

		public PosMonitorMessage(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Colors are kept as ARGB ints, so Color.FromArgb turns them back into colors.
        /// </summary>
        public PosMonitorMessage(string text, Color foreColor, Color backColor)
        {
            Text = text;
            ForeColorArgb = foreColor.ToArgb();
            BackColorArgb = backColor.ToArgb();
        }
    }
}
