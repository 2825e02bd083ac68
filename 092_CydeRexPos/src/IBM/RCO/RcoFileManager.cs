namespace CydeRex.Pos.IBM.RCO {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Threading;
    using Serilog;

    /// <summary>
    /// Interface to RCO file manager
    /// </summary>
    public class RcoFileManager {

        #region Constants

        private const string POSDIR_EXE = "posdir.exe";
        private const string QFTP_EXE = "qftp.exe";
        private const string IPQMAIN_EXE = "ipqmain.exe";

        #endregion Constants

        #region Constructors

        /// <summary>
        /// Create new instance of the RCO file manager, locating the RCO utilities under the program files directories.
        /// </summary>
        public RcoFileManager() {
            // The first place checked is an RCO folder under Program Files. ipqmain.exe is used
            // only as the marker that the utilities are installed.
            string binDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "RCO");
            string exePath = Path.Combine(binDir, IPQMAIN_EXE);
            if (File.Exists(exePath)) {
                this.BinDir = binDir;
            }
            else {
                Serilog.Log.Warning("ipqmain not found at {path}", exePath);
                // The fallback checks the x86 Program Files folder itself, with no RCO subfolder.
                binDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                exePath = Path.Combine(binDir, IPQMAIN_EXE);
                if (File.Exists(exePath)) {
                    this.BinDir = binDir;
                }
                else {
                    Serilog.Log.Warning("ipqmain not found at {path}", exePath);
                    // The constructor fails when neither location has ipqmain.exe, so an instance
                    // never exists without a BinDir.
                    throw new FileNotFoundException(exePath);
                }

            }
        }

        /// <summary>
        /// Create new instance of the RCO file manager using the specified binary directory.
        /// </summary>
        /// <param name="binDir">The directory where the Win 95 RCO utilities are installed.</param>
        public RcoFileManager(string binDir) {
            // The directory is not checked. A wrong value surfaces only when a utility is started.
            this.BinDir = binDir;
        }

        #endregion Constructors

        #region Public Fields & Propertiess

        /// <summary>
        /// Each utility path is built from this directory at call time, so changing it affects
        /// later calls.
        /// </summary>
        public string BinDir { get; set; }

        #endregion Public Fields & Propertiess

        #region Public Methods

        /// <summary>
        /// Return directory listing of either the POS or IPR file system for the specified path and filename pattern.
        /// </summary>
        /// <param name="path">file system path to use. prepend either IPR: or CC: to identify the file system</param>
        /// <param name="pattern">Filename pattern.</param>
        /// <returns>The files found.</returns>
        public List<RcoFileInfo> Dir(string path,
                                     string pattern) {
            // POSDIR takes the following arguments
            // posdir <path/filename> This also would use the current drive and directory as appropriate.
            // This option lists information on files in the current directory in DOS-format 'DIR' listing. The command can take wildcards in the filename as well for an example 'dir ipsfiles\*.log'

            StringBuilder sb = null;
            ProcessStartInfo psi = null;
            Process proc = null;

            sb = new StringBuilder();

            psi = new ProcessStartInfo();
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardError = true;
            psi.UseShellExecute = false;
            // Path and pattern are joined with nothing between them, so path must end with its own
            // separator, as in "CC:ADX_IDT1:" followed by "*.DAT".
            psi.Arguments = string.Format("{0}{1}",
                                          path,
                                          pattern);
            psi.FileName = Path.Combine(this.BinDir,
                                        POSDIR_EXE);
            // Output is decoded as UTF-8 because the listing is parsed by character position
            // below.
            psi.StandardOutputEncoding = Encoding.UTF8;
            psi.StandardErrorEncoding = Encoding.UTF8;

            Serilog.Log.Verbose(psi.FileName);
            Serilog.Log.Verbose("\t{path}{pattern}",
                                        path,
                                        pattern);

            string stdOut = string.Empty;
            using (proc = new Process()) {
                proc.StartInfo = psi;
                proc.Start();
                // stdout is read to the end before stderr. The pipes are drained before
                // WaitForExit so the child cannot block on a full output buffer.
                string st = proc.StandardOutput.ReadToEnd();
                string se = proc.StandardError.ReadToEnd();
                proc.WaitForExit();
                int exitCode = proc.ExitCode;

                // stdOut stays empty when the tool prints nothing, and the method then returns an
                // empty list.
                if (st.Length > 0) {
                    stdOut = st;
                    Serilog.Log.Verbose(stdOut);
                }
                if (se.Length > 0)
                    Serilog.Log.Error(string.Format("{0} {1}: {2} {3}",
                                                psi.FileName,
                                                psi.Arguments,
                                                se,
                                                exitCode));
            }

            List<RcoFileInfo> infolist = new List<RcoFileInfo>();
            // The split is on the platform newline, which is CRLF on Windows. Empty lines that
            // result are dropped by the filter below.
            string[] tempsOut = stdOut.Split(new string[] { Environment.NewLine },
                                             StringSplitOptions.None);
            Serilog.Log.Verbose(string.Format("Parsed Std Out Length: {0}",
                                          tempsOut.Length));
            foreach (string line in tempsOut) {
                //skip the line
                bool skip = false;
                // This drops header, summary and subdirectory lines. A file whose listing line
                // contains "Volume" or "Directory" is also dropped.
                if (string.IsNullOrEmpty(line)) skip = true;
                if (line.Contains("<DIR>")) skip = true;
                if (line.Contains("bytes free")) skip = true;
                if (line.Contains("Volume")) skip = true;
                if (line.Contains("Directory")) skip = true;
                // Lines under 40 characters are skipped, because the fixed column slices below
                // read up to index 39.
                if (line.Length < 40) skip = true;

                if (skip) {
                    Serilog.Log.Verbose(string.Format("SKIP std output line [{0}]", line));
                    continue;
                }

                // These are fixed DOS-style columns: name 0-7, extension 9-11, size 13-20, date
                // 23-32, time 34-39.
                string filename = line.Substring(0,
                                                 8).Trim();
                string ext = line.Substring(9,
                                             3).Trim();
                string length = line.Substring(13,
                                               8).Trim();
                string date = line.Substring(23,
                                             10);
                string time = line.Substring(34,
                                             6);
                // A one letter am/pm suffix is widened so DateTime.Parse accepts it. For example,
                // "10:15a" becomes "10:15AM".
                time = time.Replace("a",
                                    "AM");
                time = time.Replace("p",
                                    "PM");

                infolist.Add(new RcoFileInfo {
                    Directory = path,
                    Name = ext != "" ? string.Format("{0}.{1}",
                                                     filename,
                                                     ext) : filename,
                    Length = int.Parse(length),
                    LastWriteTime = DateTime.Parse(string.Format("{0} {1}",
                                                                 date,
                                                                 time))
                });

            }
            return infolist;
        }

        /// <summary>
        /// Copies POS files to ISP filesystem.
        /// </summary>
        /// <param name="posFile">Source POS file.</param>
        /// <param name="ispFile">Active ISP file to write to.</param>
        /// <returns>
        /// 0 on successful copy.
        /// </returns>
        public int CopyPosFileToIsp(string posFile,
                                    string ispFile) {
            // QFTP <@switch.file> CC:< filename >
            // Copies the < filename > from the RUT project directory to the filename indicated by < @switch.file >
            // Example: qftp -g myfile.dat cc:sample4r.dat
            // !!! WARNING !!!
            // Changing the name of the file on an IBM 4690 FTP transfer will prevent the file from being located by TPos for inclusion in the ip.log. Therefore, DO NOT RENAME any IBM 4690 files before, or while, transferring (or copying) the file.

            ProcessStartInfo psi = new ProcessStartInfo();
            psi.CreateNoWindow = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardError = true;
            psi.UseShellExecute = false;
            // The switch file goes first and the CC: source second, following the form "qftp -g
            // target cc:source". Both names are quoted so spaces survive.
            psi.Arguments = string.Format("-g \"{0}\" {1} \"{2}\"",
                                          ispFile,  // isp file to copy _to_
                                          "CC:",  // isp file system
                                          posFile);  // pos file to copy _from_
            psi.FileName = Path.Combine(this.BinDir,
                                        QFTP_EXE);
            psi.StandardOutputEncoding = Encoding.UTF8;
            psi.StandardErrorEncoding = Encoding.UTF8;

            int exitCode = 0;
            string stdOut = null;
            string stdErr = null;

            Serilog.Log.Debug("{0} {1}",
                                   psi.FileName,
                                   psi.Arguments);
            // The tool is launched once, by proc.Start().
            using (Process proc = new Process()) {
                proc.StartInfo = psi;
                proc.Start();
                // The exit is awaited before the output pipes are read.
                proc.WaitForExit();
                exitCode = proc.ExitCode;
                stdOut = proc.StandardOutput.ReadToEnd();
                stdErr = proc.StandardError.ReadToEnd().Replace("\r\n",
                                                                "");
            }
            Serilog.Log.Debug("exit code:{0}, output:'{1}', error:'{2}'",
                                   exitCode,
                                   stdOut,
                                   stdErr);
            // Every copy blocks the caller for an extra five seconds after the tool exits,
            // whatever the exit code.
            Thread.Sleep(5000);
            // The tool's exit code is returned as is. Zero means success, and nothing here throws
            // on a failed copy.
            return exitCode;
        }

        #endregion Public Methods
    }
}
