/*
 * Holds process-wide static state for a native item file: the connected and open flags, the file
 * and controller name strings, and the handle pointer given to the native q_* calls. OpenItemFile
 * calls Connect when no connection is flagged, then opens the file through that handle.
 */
using System.Runtime.InteropServices;

namespace CydeRex.Pos.Ibm
{
    public partial class ManagedRco
    {
        private unsafe static sbyte* ITEM_FILENAME;
        private unsafe static sbyte* CONTROLLER_NAME;
        private static bool _connected;
        private static bool _itemFileOpen;
        private unsafe static nbhead* _qfid;
        private unsafe static int nSector;
        private unsafe static int nSectOffset;

        private ManagedRco()
        {
        }

        /// <summary>
        /// Only clears both flags, so the next OpenItemFile will call Connect again.
        /// </summary>
        public static void ResetConnection()
        {
            _itemFileOpen = false;
            _connected = false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsConnected()
        {
            return _connected;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsItemFileOpen()
        {
            return _itemFileOpen;
        }

        public unsafe static void OpenItemFile()
        {
            if (!_connected)
            {
                Connect();
            }

            int iRetVal = Module.q_open(_qfid, ITEM_FILENAME, 0x8000);
            // q_open signals failure with -1. The exception carries the file name and
            // Module.ERRNO, and _itemFileOpen stays unchanged.
            if (iRetVal == -1)
            {
                throw new RcoException(new string(ITEM_FILENAME), Module.ERRNO);
            }

            _itemFileOpen = true;
        }

        /// <summary>
        /// Right-aligns fr into the len bytes at to over a pad fill and returns an error count. It
        /// adds one if fr is longer than len, in which case its leftmost len chars are kept, and
        /// one for each non-digit it copies. For example, "12a" with len 5 and pad '0' gives
        /// "0012a" and a count of 1.
        /// </summary>
        public unsafe static int mvlpad(sbyte* fr, sbyte* to, int len, sbyte pad)
        {
            int iCnt;
            int iErrCnt = 0;

            Module.memset(to, pad, (uint)len);
            if (Module.strlen(fr) > 0)
            {
                iCnt = (int)Module.strlen(fr);
                if (iCnt > len)
                {
                    iCnt = len;
                    ++iErrCnt;
                }

                while (iCnt > 0)
                {
                    if (*(fr + (iCnt - 1)) < '0' || *(fr + (iCnt - 1)) > '9')
                    {
                        ++iErrCnt;
                    }
                    *(to + len - 1) = *(fr + (iCnt - 1));
                    --iCnt;
                    --len;
                }
            }

            return iErrCnt;
        }
    }
}
