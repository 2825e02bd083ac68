/*
 * Wraps an integer error code from the remote file service in an exception whose Message joins the
 * caller's text, the code and a looked-up description. Message and GetErrorDesc test the same
 * three code ranges in the same order, so the output format and the source of the description
 * always match, and a change to one range must be made in both. Each range helper maps single
 * codes to fixed text with a switch, and any code it does not list yields "Unknown Error".
 */
using System;
using System.Collections.Generic;

namespace CydeRex.Pos.Ibm
{
    /// <summary>
    /// The code and message are kept in their own fields, and the overridden Message rebuilds its
    /// text from them on every read, so setting ErrorMessage or ErrorCode after construction
    /// changes what Message returns.
    /// </summary>
    public class RcoException : Exception
    {
        private string _errorMessage;
        private int _errorCode;

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        public int ErrorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Both values are stored as given with no range check, so any int is accepted; it is only
        /// sorted into a range when Message is read.
        /// </summary>
        public RcoException(string ErrorMessage, int ErrorCode)
        {
            _errorMessage = ErrorMessage;
            _errorCode = ErrorCode;
        }

        /// <summary>
        /// Example: message "Open failed" with code -8001 gives "Open failed. (-8001: Invalid Node
        /// Name)". Code -1 is 0xFFFFFFFF as unsigned, which is above every hex range, so it reaches
        /// the last branch and gives "Open failed. (-1[ffffffff]:Unknown Error)".
        /// </summary>
        public override string Message
        {
            get
            {
                string result = string.Empty;
                // Codes from -9009 to -8001 are printed in decimal; the two hex ranges below are
                // compared as unsigned, so a negative int such as 0x80000005 falls into them. The
                // order matters: the narrower 0x80000001..0x80000099 range must be tested before
                // the wider 0x80000000..0x89999999 range, or it would never be reached. Any other
                // code is printed both ways, e.g. 5 gives "(5[5]:Unknown Error)".
                if (_errorCode >= -9009 && _errorCode <= -8001) return string.Format("{0}. ({1}: {2})", _errorMessage, _errorCode, GetErrorDesc());
                else if ((UInt32)_errorCode >= 0x80000001 && (UInt32)_errorCode <= 0x80000099) return string.Format("{0}. ({1:x}: {2})", _errorMessage, _errorCode, GetErrorDesc());
                else if ((UInt32)_errorCode >= 0x80000000 && (UInt32)_errorCode <= 0x89999999) return string.Format("{0}. ({1:x}: {2})", _errorMessage, _errorCode, GetErrorDesc());
                else return string.Format("{0}. ({1}[{1:x}]:{2})", _errorMessage, _errorCode, GetErrorDesc());
            }
        }

        /// <summary>
        /// Picks the description source with the same range tests as Message. The code 0x80000000
        /// itself lies outside the narrower range, which starts at 0x80000001, so it goes to the
        /// standard lookup.
        /// </summary>
        private string GetErrorDesc()
        {
            string result = string.Empty;
            // Each range passes the code to its own helper: the decimal range as an int, and the
            // narrow hex range as a uint so that the subtraction in that helper works on unsigned
            // values.
            if (_errorCode >= -9009 && _errorCode <= -8001) result = GetRcoApiErrorDesc(_errorCode);
            else if ((UInt32)_errorCode >= 0x80000001 && (UInt32)_errorCode <= 0x80000099) result = GetRco4680ErrorDesc((uint)_errorCode);
            else if ((UInt32)_errorCode >= 0x80000000 && (UInt32)_errorCode <= 0x89999999) result = GetStandard4690ErrorDesc(_errorCode);
            else result = "Unknown Error";
            return result;
        }

        private string GetRcoApiErrorDesc(int errorCode)
        {
            string result = string.Empty;
            // This switches on the ErrorCode property, not the errorCode argument; both hold the
            // same value here. All three codes below are inside the range that routes to this
            // method, and every other code in the range yields "Unknown Error".
            switch (ErrorCode)
            {
                case -9009: result = "Invalid Queued File Descriptor (Not properly initialized)"; break;
                case -9002: result = "Message Queue not active.  Make sure IPQMAIN is active"; break;
                case -8001: result = "Invalid Node Name"; break;
                default: result = "Unknown Error"; break;
            }
            return result;
        }

        /// <summary>
        /// Receives only codes from 0x80000001 to 0x80000099, which the caller has already cast to
        /// unsigned.
        /// </summary>
        private string GetRco4680ErrorDesc(uint errorCode)
        {
            string result = string.Empty;
            // Subtracting 0x80000000 leaves the offset within the range, and the case labels are
            // written in hexadecimal. For example, 0x80000011 gives 0x11, the
            // record-already-locked text. The labels go from 0x9 straight to 0x10, so offsets 0xA
            // to 0xF match no case and fall to the default.
            switch (errorCode - 0x80000000)
            {
                case 0x1: result = "E_NOTONFILE An end of chain was encountered while reading a keyed file. This is an unexpected error and probably indicates a problem with the keyed file itself"; break;
                case 0x2: result = "E_FMTDATA Reserved for future use."; break;
                case 0x3: result = "E_BADFID The file id is not in the range of existing file numbers or file name in table is null."; break;
                case 0x4: result = "E_BADKEYSZ Key length in the file table doesn't agree with the actual size of the keys in the file."; break;
                case 0x5: result = "E_BADRCDSZ Record size in keyed file request doesn't agree file table entry"; break;
                case 0x6: result = "E_NOTIMERS The maximum number of open files has been reached."; break;
                case 0x7: result = "E_FILEFULL Disk filled up during keyed file write"; break;
                case 0x8: result = "E_KEYASDIR Direct file I/O was requested for a file that was opened as a keyed file.  Note: While Keyed files can be accessed as direct files, they must be opened using q_open (not q_open_keyf)."; break;
                case 0x9: result = "E_INVCOMMAND An invalid command was received from the client by the server."; break;
                case 0x10: result = "E_BDPROCID The process ID in a command received by the server was zero or the process ID in a file I/O command was not the same as in the file that created the file."; break;
                case 0x11: result = "E_RCDLOCKED A record lock was requested for a record that is alreadylocked.  Note: This refers to duplicate locks requested through calls to the same copy of the RCO server. Conflicts with locks imposed by other programs will be reported with the standard 4690 error messages."; break;
                case 0x12: result = "E_LKTBLFULL The maximum number of record locks have already been requested."; break;
                case 0x13: result = "E_NOFLOCK A command requested the unlocking of a record, but that record is not locked. It could be that the record was never locked or that the lock timed out before the unlock was requested."; break;
                case 0x14: result = "E_NOFPLOCK Process requesting unlock not same as process that locked it."; break;
                case 0x15: result = "E_FTBLFULL File table full."; break;
                case 0x16: result = "E_BADSTATUS Bad function requested in STATUS command."; break;
                case 0x17: result = "E_BADPARM invalid string length in TRBASIC calls"; break;
                case 0x18: result = "E_SHORTPIPE less data on pipe than requested"; break;
                case 0x19: result = "E_UNKNOWN reason for error is unknown"; break;
                case 0x20: result = "E_USERERR an internal error has occurred in RCO"; break;
                case 0x21: result = "E_NOTKEYED a file being opened dynamically as a keyed file is not a keyed file."; break;
                case 0x22: result = "E_XLATERR A file was opened without the O_NOXLATE flag, but no file table entry is available to specify translation"; break;
                case 0x23: result = "E_NOTINTAB used for internal purposes in RCO"; break;
                case 0x24: result = "E_INVLOOKUP invalid data provided in an internal RCO function"; break;
                case 0x25: result = "E_RECEXISTS record already exists when using q_recadd_no_rpl() to add a record."; break;
                case 0x26: result = "E_INVADDR invalid address provided in an internal RCO function"; break;
                case 0x27: result = "E_LONGDATA data returned in response is too long"; break;
                case 0x28: result = "E_LOWMEMORY there is not enough memory to restart server"; break;
                case 0x29: result = "E_NOHEARTBT no traffic has been received recently, it is assumed that the link has been lost"; break;
                default: result = "Unknown Error"; break;
            }
            return result;
        }

        /// <summary>
        /// Receives the codes from 0x80000000 to 0x89999999 that are not in the narrower range sent
        /// to the helper above.
        /// </summary>
        private string GetStandard4690ErrorDesc(int errorCode)
        {
            string result = string.Empty;
            switch (ErrorCode)
            {
                default: result = "Unknown Error"; break;
            }
            return result;
        }

    }
}
