using System;

namespace CydeRex.Lib
{
    /// <summary>
    /// One decoded barcode as ScanBarcode hands it to IDecoding.OnDecode: the message and the
    /// symbology worked out from the decoder's code and AIM ids.
    /// </summary>
    public class DecodeEventArgs : EventArgs
    {
        public string Data { get; set; }

        public Symbology Symbology { get; set; }
    }
}
