/*
 * Wraps a native barcode decoder, the device LEDs, key state, battery level, radio status and
 * network checks in static helpers. ConnectScanner must run before ScanBarcode. It connects the
 * decoder, loads the configuration file, turns both LEDs off, sets the static callback that
 * ScanBarcode passes to the decoder, and hooks the target's key-down handling. ScanBarcode unhooks
 * key-down and waits for a decode into shared static buffers. It then maps the code IDs to a
 * Symbology with GetSymbology and hands the result to the target's OnDecode. ExpandUpc and
 * ExpandUpcE normalise decoded data, and WaitForNetwork polls host addresses, logging radio
 * details through LogWifiStatus.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Net;

using Win32;

using MiveRix.Embedded.Hardware;
using MiveRix.Embedded.Utility.WirelessManager;
using MiveRix.Embedded.Wireless;

using LedSelect = MiveRix.Embedded.Hardware.Device.LedSelect;
using LedState = MiveRix.Embedded.Hardware.Device.LedState;

namespace CydeRex.Lib
{
    public class WELVAVOUtils
    {
        /// <summary>
        /// Return codes of the native decoder functions, read back as ints, so the numbers must
        /// match the decoder's: RESULT_INITIALIZE is -1, RESULT_SUCCESS is 0, and the errors count
        /// up from 1, so RESULT_ERR_BADREGION is 1 and RESULT_ERR_DRIVER is 2.
        /// </summary>
        public enum Result_t
        {
            RESULT_INITIALIZE = -1,
            RESULT_SUCCESS = 0,
            RESULT_ERR_BADREGION,
            RESULT_ERR_DRIVER,
            RESULT_ERR_ENGINEBUSY,
            RESULT_ERR_MEMORY,
            RESULT_ERR_NODECODE,
            RESULT_ERR_NOIMAGE,
            RESULT_ERR_NORESPONSE,
            RESULT_ERR_NOTCONNECTED,
            RESULT_ERR_PARAMETER,
            RESULT_ERR_UNSUPPORTED,
            RESULT_ERR_NOTRIGGER,
            RESULT_ERR_BADSMARTIMAGE,
            RESULT_ERR_SMARTIMAGETOOLARGE,
            RESULT_ERR_TOO_MUCH_INTERPOLATION,
            RESULT_ERR_WRONGRESULTSTRUCT,
            RESULT_ERR_THREAD,
            RESULT_ERR_CANCEL,
            RESULT_ERR_EXCEPTION,
            RESULT_ERR_UNSUPPORTED_IQ_BARCODE,
            RESULT_ERR_LOAD_EXMFILE,
            RESULT_ERR_EXMFILE_INVALID,
            RESULT_ERR_MISSING_EXMSECTION,
            RESULT_ERR_PROCESSING_EXMSECTION
        }

        /// <summary>
        /// Snapshot filled by GetRadioStatus; the constructor's zero enum values and empty strings
        /// remain in any field whose read fails.
        /// </summary>
        public class WELVAVORadioStatus
        {
            public MiveRix.Embedded.Utility.WirelessManager.RadioState RadioState { get; set; }
            public MiveRix.Embedded.Wireless.RadioServices.RadioStatus Status { get; set; }
            public bool Associated { get; set; }
            public int LinkStrength { get; set; }
            public int Quality { get; set; }
            public string APMacAddr { get; set; }
            public string SSID { get; set; }

            public WELVAVORadioStatus()
            {
                RadioState = (MiveRix.Embedded.Utility.WirelessManager.RadioState)0;
                Status = (MiveRix.Embedded.Wireless.RadioServices.RadioStatus)0;
                APMacAddr = "";
                SSID = "";
            }
        }

        [DllImport("decoder.dll")]
        private static extern WELVAVOUtils.Result_t decConnect();

        [DllImport("decoder.dll")]
        private static extern WELVAVOUtils.Result_t decDisconnect();

        /// <summary>
        /// Signature of the callback handed to decWaitForDecode as fpCallback; DecodeCallback is
        /// its implementation here.
        /// </summary>
        public delegate uint CancelScanCallback();

        /// <summary>
        /// ScanBarcode reads pnLength back as the number of message bytes, and reads only the first
        /// byte of each ID buffer.
        /// </summary>
        [DllImport("decoder.dll", CharSet = CharSet.Auto)]
        private static extern WELVAVOUtils.Result_t decWaitForDecode(uint dwTimeout, [Out] byte[] pchMessage, [Out] byte[] pchCodeID, [Out] byte[] pchAIMID, [Out] byte[] pchSymModifier, ref short pnLength, WELVAVOUtils.CancelScanCallback fpCallback);

        [DllImport("decoder.dll", CharSet = CharSet.Auto)]
        private static extern WELVAVOUtils.Result_t decConfigureFromExmFile(string pszExmFilename);

        /// <summary>
        /// Windows CE core library call; bit 0x8000 of the result is set while the given virtual
        /// key is down, and both DecodeCallback and ScanBarcode test that bit.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern short GetAsyncKeyState(int vKey);

        /// <summary>
        /// The static field keeps the delegate referenced while native code may still hold it as
        /// fpCallback; it stays null until ConnectScanner assigns it.
        /// </summary>
        private static CancelScanCallback _callback = null;

        /// <summary>
        /// One shared hardware instance, used by SetLEDs for every LED change.
        /// </summary>
        private static DeviceHardwareAssembly _dha = new DeviceHardwareAssembly();

        /// <summary>
        /// Every ScanBarcode call reuses these buffers and clears them at its start. The message
        /// buffer holds 100 bytes and each ID buffer holds one. Because the buffers are static,
        /// scans must not overlap.
        /// </summary>
        private static byte[] _pchMessage = new byte[100];
        private static byte[] _pchCodeID = new byte[1];
        private static byte[] _pchAIMID = new byte[1];
        private static byte[] _pchSymModifier = new byte[1];
        /// <summary>
        /// Path of the decoder configuration file, built on the first ConnectScanner call and
        /// reused afterwards.
        /// </summary>
        static string exmPath = null;

	/// <summary>
	/// Maps the one-character code ID from the decoder to a Symbology. Only code ID E also looks at
	/// the AIM ID: E gives UpcE0 and X gives UpcE1. Unlisted code IDs, and E with any other AIM ID,
	/// give Unknown, so values such as Code93 or Gs1DataBar never come from here.
	/// </summary>
	public static Symbology GetSymbology(String aimId, String codeId)
	{
	    switch (codeId)
	    {
			case "j":
			    return Symbology.Code128;
            case "b":
		        return Symbology.Code39;
			case "d":
		        return Symbology.Ean13;
			case "D":
		        return Symbology.Ean8;
			case "g":
			    return Symbology.Msi;
			case "n":
			    return Symbology.Plessy;

	        case "c":
		        return Symbology.UpcA;
	        case "E":	// both 'E' and 'X prefix are Upc-E
		      	switch(aimId)
		      	{
		          	case "E":		return Symbology.UpcE0;
		          	case "X":		return Symbology.UpcE1;
		          	default: 		return Symbology.Unknown;
		        }

            case "e":
		        return Symbology.Interleaved2of5;
		    default:
		        return Symbology.Unknown;
		}
	}

	/// <summary>
	/// Normalises decoded data by symbology. UPC-E goes through ExpandUpcE, and MSI gets a leading
	/// asterisk. Everything else is left-padded with zeros to 13 characters, and data already 13 or
	/// more characters long stays unchanged. Data must be non-null and non-empty for that last
	/// branch, or Substring throws.
	/// </summary>
	public static string ExpandUpc(DecodeEventArgs args)
	{
	    String data = "";

		if(args.Symbology == Symbology.UpcE0 || args.Symbology == Symbology.UpcE1)
		{
		    data = ExpandUpcE(args.Data);
		}
		else if(args.Symbology == Symbology.Msi)
		{
		    data = string.Format("*{0}", args.Data);
		}
		else
		{
            // Data starting with 2 keeps only its first six characters, right-padded with zeros to
            // 11 and then left-padded to 13. For example, 212345678905 becomes 212345, then
            // 21234500000, then 0021234500000. Such data needs at least six characters or
            // Substring throws.
            if(args.Data.Substring(0, 1) == "2" )
            {
                string ean14 = args.Data.Substring(0, 6);
                ean14 = ean14.PadRight(11, '0');
                ean14 = ean14.PadLeft(13, '0');
                data = ean14;
            }
            else
	           data = args.Data.PadLeft(13, '0');
        }

	    return data;
	}

      /// <summary>
      /// Null gives an empty string. Otherwise the value is left-padded with zeros to 13
      /// characters, so 12345 becomes 0000000012345, and values of 13 or more characters come back
      /// unchanged.
      /// </summary>
      public static string ExpandUpc(string upc)
      {
          if (upc == null)
              return "";
         
          string data = "";
              
          data = upc.PadLeft(13, '0');

          return data;
      }

	/// <summary>
	/// Expands a compressed UPC-E message into an 11-character body with a leading zero, then pads
	/// it to 13. The sixth character (index 5) decides where the zeros go, so non-empty input needs
	/// at least six characters or Substring throws. Null or empty input returns an empty string.
	/// </summary>
	public static string ExpandUpcE(string message)
	{
	    if (string.IsNullOrEmpty(message))
	        return "";
	    
        string msg = message;

		string upc = "";

		// Some worked cases: 123450 has 0 at index 5 and becomes 0 + 12 + 00000 + 345 =
		// 01200000345, and 123453 gives 0 + 123 + 00000 + 45 = 01230000045. Digits 5 to 9 keep the
		// first five characters and append 0000 plus that digit, so 123457 gives 01234500007. A
		// non-digit at index 5 matches no case, which leaves upc empty and the result thirteen
		// zeros.
		switch(message.Substring(5, 1))
		{
            case "0":
		        upc = "0" + message.Substring(0, 2) + "00000" + message.Substring(2, 3);
		        break;
	        case "1":
		        upc = "0" + message.Substring(0, 2) + "10000" + message.Substring(2, 3);
		        break;
		    case "2":
		        upc = "0" + message.Substring(0, 2) + "20000" + message.Substring(2, 3);
		        break;
		    case "3":
		        upc = "0" + message.Substring(0, 3) + "00000" + message.Substring(3, 2);
		        break;
		    case "4":
		        upc = "0" + message.Substring(0, 4) + "00000" + message.Substring(4, 1);
		        break;
		    case "5":
		        upc = "0" + message.Substring(0, 5) + "00005";
		        break;
		    case "6":
		        upc = "0" + message.Substring(0, 5) + "00006";
		        break;
		    case "7":
		        upc = "0" + message.Substring(0, 5) + "00007";
		        break;
		    case "8":
		        upc = "0" + message.Substring(0, 5) + "00008";
		        break;
		    case "9":
		        upc = "0" + message.Substring(0, 5) + "00009";
		        break;
        }

        // left-pad with zeros
        upc = upc.PadLeft(13, '0');

	    return upc;
	}

        // GetBatteryLifePercent
	public static int GetBatteryLifePercent()
	{
            // Reads the system power status through CoreDLL and returns its battery life
            // percentage field as an int.
            SYSTEM_POWER_STATUS_EX2 power_status = CoreDLL.GetSystemPowerStatus();
	    return power_status.BatteryLifePercent; 
	}

        // ConnectScanner
        public static void ConnectScanner(IDecoding target)
        {
            // The callback is created first so that ScanBarcode has one to pass. The steps after
            // it run whatever decConnect and decConfigureFromExmFile return.
            _callback = new CancelScanCallback(DecodeCallback);

            WELVAVOUtils.Result_t ret = decConnect();
            WELVAVOUtils.Result_t res;
            
            // The file is CydeRex.exm in the executing assembly's directory, and the path is
            // computed once.
            if(exmPath == null)
            {
                string path = System.IO.Path.GetDirectoryName(
                System.Reflection.Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
                exmPath = System.IO.Path.Combine(path, "CydeRex.exm");
            }
            
            res = decConfigureFromExmFile(exmPath);
            // Both LEDs start off; ScanBarcode later lights only the right one, during a decode
            // wait.
            SetLEDs(LedSelect.Left, LedState.Off);
            SetLEDs(LedSelect.Right, LedState.Off);

	        // Key-down handling is hooked only after the decoder is connected and configured.
	        target.HookKeyDown();
        }

        /// <summary>
        /// Reverses ConnectScanner: the decoder is disconnected first, then the target's key-down
        /// hook is removed; the disconnect result is not used.
        /// </summary>
        public static void DisconnectScanner(IDecoding target)
        {
            WELVAVOUtils.Result_t decdisres = decDisconnect();

	        target.UnhookKeyDown();
        }

        /// <summary>
        /// Implementation behind _callback: it returns 1 while key 0x2A is held (bit 0x8000 set)
        /// and 0 otherwise. Widening the short result to int keeps that bit for the test.
        /// </summary>
        private static uint DecodeCallback()
        {
            int valret = GetAsyncKeyState(0x2A);

            if ((valret & 0x8000) != 0)
                return 1;
            else
                return 0;
        }

        public static void ScanBarcode(IDecoding target)
        {
       // Runs one decode and reports it to target. Key-down stays unhooked from here on and is
       // re-hooked at the end only if key 0x2A is up by then; if the key is still held, the target
       // stays unhooked. ConnectScanner must have run first to set _callback.
       target.UnhookKeyDown();
                
            // Clearing the shared buffers keeps bytes from an earlier scan out of this one.
            Array.Clear(_pchMessage, 0, _pchMessage.Length);
            Array.Clear(_pchCodeID, 0, _pchCodeID.Length);
            Array.Clear(_pchAIMID, 0, _pchAIMID.Length);
            Array.Clear(_pchSymModifier, 0, _pchSymModifier.Length);

            short len = 0;
	        // The right LED is lit only while decWaitForDecode runs, and it is turned off whatever
	        // the result.
	        SetLEDs(LedSelect.Right, LedState.On);

            // The timeout argument is 5000, and len comes back as the number of message bytes to
            // read.
            Result_t res = decWaitForDecode(5000, _pchMessage, _pchCodeID, _pchAIMID, _pchSymModifier, ref len, _callback);

	        SetLEDs(LedSelect.Right, LedState.Off);

            switch (res)
            {
                // On success, the first len bytes are decoded with Encoding.Default; for example,
                // len 12 reads bytes 0 through 11. The first byte of each ID buffer becomes a
                // one-character string for GetSymbology.
                case WELVAVOUtils.Result_t.RESULT_SUCCESS:
                    Utils.PlaySound("beep.wav");
                    var args = new DecodeEventArgs();
		    args.Data = Encoding.Default.GetString(_pchMessage, 0, len);
		    String aimId = string.Format("{0}", (char)_pchAIMID[0]);
		    String codeId = string.Format("{0}", (char)_pchCodeID[0]);
 args.Symbology = GetSymbology(aimId, codeId);

                    LogUtils.Trace(string.Format("AimId:{0}, CodeId:{1}, Data:{2}", aimId, codeId, args.Data));
                    target.OnDecode(args);
                    break;

                // A wait that ends with no trigger is silent: no sound and no OnDecode call. Any
                // other result plays the error sound.
                case WELVAVOUtils.Result_t.RESULT_ERR_NOTRIGGER:
                    break;

                default:
                    Utils.PlaySound("error.wav");
                    break;
            }

            // Same key test as DecodeCallback: re-hook only when bit 0x8000 is clear, meaning key
            // 0x2A has been released.
            short valret = GetAsyncKeyState(0x2A);
            if ((valret & 0x8000) == 0)
                target.HookKeyDown();
        }

        public static void SetLEDs(LedSelect led, LedState state)
        {
	       _dha.Device.SetLEDs(led, state, 0, 0);
        }
  
        /// <summary>
        /// Builds a WELVAVORadioStatus that is always returned, never null. Each read that can fail
        /// has its own try block, so a failure is logged and leaves only that field at its default.
        /// The outer block catches failures in creating or disposing RadioServices and logs only
        /// the message. Link quality, strength and association are queried only when the radio
        /// state is On, and otherwise stay 0, 0 and false.
        /// </summary>
        public static WELVAVORadioStatus GetRadioStatus()
        {
            WELVAVORadioStatus rstatus = new WELVAVORadioStatus();

            try
            {
                using (MiveRix.Embedded.Wireless.RadioServices radio = new MiveRix.Embedded.Wireless.RadioServices())
                {
                    MiveRix.Embedded.Utility.WirelessManager.RadioState RadioState = 0;
                    try
                    {
                        RadioState = radio.WirelessManager.GetRadioState(Radios.All);
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error("Error calling RadioServices.WirelessManager.GetRadioState: " + ex.ToString());
                    }

                    int Quality = 0;
                    int LinkStrength = 0;
                    bool Associated = false;

                    if (RadioState == MiveRix.Embedded.Utility.WirelessManager.RadioState.On)
                    {
                        radio.GetLinkStatus(ref Quality, ref LinkStrength,  ref Associated);
                    }

                    rstatus.RadioState = RadioState;
                    rstatus.Associated = Associated;
                    rstatus.LinkStrength = LinkStrength;
                    rstatus.Quality = Quality;
                    try
                    {
                        rstatus.Status = radio.Status;
                    }
                    catch (Exception ex)
                    {
                        CydeRex.Lib.LogUtils.Error("Error getting radio.Status: " + ex.ToString());
                    }

                    try
                    {
                        rstatus.APMacAddr = radio.AccessPointMacAddress;
                    }
                    catch (Exception ex)
                    {
                        CydeRex.Lib.LogUtils.Error("Error getting radio.AccessPointMacAddress: " + ex.ToString());
                    }

                    try
                    {
                        rstatus.SSID = radio.SSID;
                    }
                    catch (Exception ex)
                    {
                        CydeRex.Lib.LogUtils.Error("Error getting radio.SSID: " + ex.ToString());
                    }
                }
            }
            catch(Exception ex)
            {
                CydeRex.Lib.LogUtils.Error(string.Format("error fetching WELVAVORadioStatus: {0}", ex.Message));
            }

            return rstatus;
        }

        /// <summary>
        /// Polls the host's own addresses until a usable IPv4 address appears or the user gives up.
        /// Its modal messages block the loop until they are dismissed. Exceptions from Dns are not
        /// caught and reach the caller.
        /// </summary>
        static public void WaitForNetwork()
        {
            bool keepTesting = true;
            DateTime started = DateTime.Now;

            while (keepTesting)
            {
                IPHostEntry hostIPs = Dns.GetHostEntry(Dns.GetHostName());

                // No addresses at all: log radio diagnostics, then wait for the user before the
                // next pass.
                if (hostIPs.AddressList.Length == 0)
                {
                    CydeRex.Lib.LogUtils.Warn("network connection lost, no ip address at all");
                    LogWifiStatus();

                    string errmsg = "Network connection lost: no address found\r\n\r\nTap OK or press ENTER to retry.";
                    MessageBox.Show(errmsg, "Network Problem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    foreach (IPAddress ip in hostIPs.AddressList)
                    {
                        if (ip.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork)
                            continue;

                        string addr = string.Format("{0}", ip.ToString());
                        if (addr == "0.0.0.0" || addr == "127.0.0.1")
                        {
                            CydeRex.Lib.LogUtils.Warn(string.Format("network connection lost, ip addr:{0}", ip.ToString()));
                            LogWifiStatus();

                            string errmsg = string.Format("Ip Address Lost: current address is {0}\r\n\r\nTap OK or press ENTER to retry.", addr);
                            MessageBox.Show(errmsg, "Network Problem", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            keepTesting = false;
                            return;
                        }
                    }
                }

                // The start time is never reset, so after 30 seconds, counting time spent in the
                // dialogs, every later pass asks whether to keep waiting. The message shows the
                // raw double, such as 32.5312 seconds. Any answer but OK returns without a
                // network.
                double secondsWaiting = (DateTime.Now.Subtract(started)).TotalSeconds;
                if (secondsWaiting > 30)
                {
                    string errmsg = string.Format("Network not re-connected after {0} seconds.\r\n\r\nKeep waiting?", secondsWaiting);
                    DialogResult dlgres = MessageBox.Show(errmsg, "Network Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (dlgres != DialogResult.OK)
                    {
                        CydeRex.Lib.LogUtils.Info("user chose to not keep waiting for network");
                        return;
                    }
                }

                // A two-second pause between passes; time spent in dialogs adds to it.
                System.Threading.Thread.Sleep(2000); 
            }
        }

        /// <summary>
        /// Logs the radio status at debug level during WaitForNetwork's warnings; fields that could
        /// not be read appear as their defaults.
        /// </summary>
        static public void LogWifiStatus()
        {
            WELVAVOUtils.WELVAVORadioStatus rs = WELVAVOUtils.GetRadioStatus();
            if (rs != null)
            {
                CydeRex.Lib.LogUtils.Debug(string.Format("Status:{0}, SSID:{1}, AP MAC addr:{2}, Assoc:{3}",
                    rs.Status, rs.SSID, rs.APMacAddr, rs.Associated));
            }

        }
    }
}
