using System.Collections.Generic;

namespace CydeRex.ImportLib
{
    /// <summary>
    /// What an options check found: IsValid is false when any ValidationError was found; all
    /// findings are in Warnings.
    /// </summary>
    public class ValidateResponse
    {
        public bool IsValid { get; set; }
        public List<ImportWarningEventArgs> Warnings { get; set; }

        public ValidateResponse()
        {
            Warnings = new List<ImportWarningEventArgs>();
        }
    }
}
