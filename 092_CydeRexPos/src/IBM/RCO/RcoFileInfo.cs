namespace CydeRex.Pos.IBM.RCO {
    using System;

    /// <summary>
    /// One entry parsed from a posdir directory listing.
    /// </summary>
    public class RcoFileInfo {

        #region Public Properties

        public string Directory { get; set; }
        public string Name { get; set; }
        public int Length { get; set; }
        public DateTime LastWriteTime { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Returns a fixed string representing this instance.
        /// </summary>
        /// <returns>Directory, name, last write time and length of the file.</returns>
        public override string ToString() {
            // Directory and Name are joined without a separator, so Directory is expected to end
            // with one. The time uses a 12 hour clock with an AM/PM marker. The length gets
            // culture-dependent group separators.
            return string.Format("{0}{1} {2:yyyy-MM-dd hh:mm:sstt} {3:n0}",
                                 this.Directory,
                                 this.Name,
                                 this.LastWriteTime,
                                 this.Length);
        }

        #endregion Public Methods
    }
}
