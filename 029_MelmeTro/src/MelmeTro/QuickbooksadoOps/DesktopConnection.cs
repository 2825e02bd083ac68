/*
 * Static helpers that turn the context's _connection settings into inputs for the QuickBooks
 * operations. SetupConnection builds a space-separated Key="value" connection string and copies
 * paging, logging, line-item and file options onto the given item. When the Remote Connector is
 * auto-started, setRCDataFile supplies that string instead. It finds the executable, reconciles
 * its .ini with the connection's port, user, password, application name and company file, then
 * rewrites the file and restarts the service only if something changed. The remaining methods read
 * the qbXML version, the connection hashcode and the pseudo column inputs.
 */
using System;
using System.IO;
using System.Diagnostics;
using rsb = MelmeTro;

namespace MelmeTro.QuickbooksadoOps
{
	public class DesktopConnection
	{
		/// <summary>
		/// Each option is appended only when non-empty, as Name="value" plus a trailing space, e.g.
		/// url X and user Y give URL="X" User="Y" with a trailing space.
		/// </summary>
		public static void SetupConnection(rsb.RSBContext ctx, rsb.RSBItem item)
		{
            rqo40A.rM m = ((rqo40A.EE)ctx).x();
            rqo40A.Eq connection = m.r("_connection");

            String schema = connection.E("schema");
            // Throws only when both url and companyfile are set; either one alone, or neither,
            // passes.
            if (!(rqo40A.EngineHelpers.IsEmpty(connection.E("url")) || rqo40A.EngineHelpers.IsEmpty(connection.E("companyfile"))))
            {
                throw new rqo40A.EngineException("You may specify only a URL or a company file. If you are using the RemoteConnector, the Company File parameter will be ignored. Set the company file in the Remote Connector.");
            }

            String conn = "";

            // With no url and autostartremoteconnector equal to true in any case, the whole
            // credential part comes from the Remote Connector config. The URL, user, password,
            // application name and company file options below are then not added directly.
            if (rqo40A.EngineHelpers.IsEmpty(connection.E("url")) && !rqo40A.EngineHelpers.IsEmpty(connection.E("autostartremoteconnector")) &&
                connection.E("autostartremoteconnector").ToLower().Equals("true"))
            {
                conn += setRCDataFile(connection);
            }
            else
            {
                if (!rqo40A.EngineHelpers.IsEmpty(connection.E("url"))) { conn += "URL=\"" + connection.E("url") + "\" "; }
                if (!rqo40A.EngineHelpers.IsEmpty(connection.E("user"))) { conn += "User=\"" + connection.E("user") + "\" "; }
                if (!rqo40A.EngineHelpers.IsEmpty(connection.E("password"))) { conn += "Password=\"" + connection.E("password") + "\" "; }

                if (!rqo40A.EngineHelpers.IsEmpty(connection.E("applicationname"))) { conn += "ApplicationName=\"" + connection.E("applicationname") + "\" "; }
                if (!rqo40A.EngineHelpers.IsEmpty(connection.E("companyfile"))) { conn += "CompanyFile=\"" + connection.E("companyfile") + "\" "; }
            }

            // With neither url nor companyfile, any OAuth value or companyid being present is
            // rejected, since the error ties those settings to the Online schema.
            if (rqo40A.EngineHelpers.IsEmpty(connection.E("url")) && rqo40A.EngineHelpers.IsEmpty(connection.E("companyfile"))
                && !(rqo40A.EngineHelpers.IsEmpty(connection.E("oauthclientid")) && rqo40A.EngineHelpers.IsEmpty(connection.E("oauthclientsecret"))
                && rqo40A.EngineHelpers.IsEmpty(connection.E("oauthaccesstoken")) && rqo40A.EngineHelpers.IsEmpty(connection.E("oauthaccesstokensecret"))
                && rqo40A.EngineHelpers.IsEmpty(connection.E("companyid"))))
            {
                throw new rqo40A.EngineException("Please set the Schema connection property to Online to make a connection to QuickBooks Online Edition.");
            }
            // Timeout, delay, firewall and proxy settings are appended in both modes, after the
            // Remote Connector or direct credential part.
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("timeout"))) { conn += "Timeout=\"" + connection.E("timeout") + "\" "; }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("delayafterclose"))) { conn += "DelayAfterClose=\"" + connection.E("delayafterclose") + "\" "; }

            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("firewallhost"))) { conn += "FirewallHost=\"" + connection.E("firewallhost") + "\" "; }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("firewallpassword"))) { conn += "FirewallPassword=\"" + connection.E("firewallpassword") + "\" "; }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("firewallport"))) { conn += "FirewallPort=\"" + connection.E("firewallport") + "\" ";  }

            // Named firewall, proxy authorization and proxy SSL modes are matched in any case and
            // turned into the numeric values shown, e.g. socks5 gives FirewallType="3"; an
            // unrecognized name adds nothing.
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("firewalltype")))
            {
                String firewallType = connection.E("firewalltype").ToUpper();
                if (firewallType.Equals("TUNNEL")) { conn += "FirewallType=\"1\" "; }
                else if (firewallType.Equals("SOCKS4")) { conn += "FirewallType=\"2\" "; }
                else if (firewallType.Equals("SOCKS5")) { conn += "FirewallType=\"3\" "; }                
            }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("firewalluser"))) { conn += "FirewallUser=\"" + connection.E("firewalluser") + "\" "; }
            
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("proxyauthorization")))
            {
                String proxyAuth = connection.E("proxyauthorization").ToUpper();
                if (proxyAuth.Equals("BASIC")) { conn += "ProxyAuthorization=\"0\" "; }
                else if (proxyAuth.Equals("DIGEST")) { conn += "ProxyAuthorization=\"1\" "; }
                else if (proxyAuth.Equals("NONE")) { conn += "ProxyAuthorization=\"3\" "; }
                else if (proxyAuth.Equals("NTLM")) { conn += "ProxyAuthorization=\"4\" "; }
            }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("proxypassword"))) { conn += "ProxyPassword=\"" + connection.E("proxypassword") + "\" "; }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("proxyport"))) { conn += "ProxyPort=\"" + connection.E("proxyport") + "\" "; }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("proxyssl"))) 
            {
                String proxySSL = connection.E("proxyssl").ToUpper();
                if (proxySSL.Equals("AUTO")) { conn += "ProxySSL=\"0\" ";  }
                else if (proxySSL.Equals("ALWAYS")) { conn += "ProxySSL=\"1\" "; }
                else if (proxySSL.Equals("NEVER")) { conn += "ProxySSL=\"2\" "; }
                else if (proxySSL.Equals("TUNNEL")) { conn += "ProxySSL=\"3\" "; }
            }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("proxyserver"))) { conn += "ProxyServer=\"" + connection.E("proxyserver") + "\" "; }
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("proxyuser"))) { conn += "ProxyUser=\"" + connection.E("proxyuser") + "\" "; }
			
			// The finished string, which may be empty, is stored as the conn attribute.
			item.SetAttr("conn", conn);
			
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("sslacceptservercert")))
            {
				item.SetAttr("SSLServerCert", connection.E("sslacceptservercert"));
            }
			
			//Set the input page size for large result sets. 
			String pageSize = "500";
            // Any non-empty pagesize replaces the 500 default exactly as given.
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("pagesize")))
            {
				pageSize = connection.E("pagesize");
            }
			item.SetAttr("pagesize", pageSize);

			// Verbosity defaults to 1; otherwise it comes from EngineHelpers.p on the setting.
			// Logfile is passed only when that number is above 1, so a log file set with the
			// default verbosity is ignored.
			int verbosity = 1;
			if (!rqo40A.EngineHelpers.IsEmpty(connection.E("verbosity")))
			{
				verbosity = rqo40A.EngineHelpers.p(connection.E("verbosity"));
			}
			item.SetAttr("Verbosity", verbosity + "");

			if (!rqo40A.EngineHelpers.IsEmpty(connection.E("logfile")) && verbosity > 1)
			{
				item.SetAttr("Logfile", connection.E("logfile"));
			}

			// The Timeout setting is also copied to the item as its own timeout attribute,
			// separate from the Timeout entry in the connection string.
			if (!rqo40A.EngineHelpers.IsEmpty(connection.E("Timeout"))) 
			{
				item.SetAttr("timeout", connection.E("Timeout"));
			}

            // Note: The simple case of setting this on a connection level exists. This seems more safe. 
            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("IncludeLineItems")))
            {
                // if the query is being driven by an id grab, this can't be overriden
                if (rqo40A.EngineHelpers.IsEmpty(item.GetAttr("includelineitems")) && rqo40A.EngineHelpers.IsEmpty(item.GetAttr("id")))
                {
                    // The connection-level value is lower-cased, e.g. True becomes true.
                    item.SetAttr("includelineitems", connection.E("IncludeLineItems").ToLower());
                }
            }

            if (!rqo40A.EngineHelpers.IsEmpty(connection.E("IncludeLinkedTxns")))
            {
                // if the query is being driven by an id grab, this can't be overriden
                if (rqo40A.EngineHelpers.IsEmpty(item.GetAttr("includelinkedtxns")) && rqo40A.EngineHelpers.IsEmpty(item.GetAttr("id")))
                {
                    item.SetAttr("includelinkedtxns", connection.E("IncludeLinkedTxns").ToLower());
                }
            }

			// WriteToFile and RecordToFile are passed through unchanged under lower-case attribute
			// names.
			if (!rqo40A.EngineHelpers.IsEmpty(connection.E("WriteToFile"))) 
			{
				item.SetAttr("writetofile", connection.E("WriteToFile"));
			}
			if (!rqo40A.EngineHelpers.IsEmpty(connection.E("RecordToFile"))) 
			{
				item.SetAttr("recordtofile", connection.E("RecordToFile"));
			}
		}
		
		public static void GetQBXMLVersion(rsb.RSBContext ctx, rsb.RSBItem item)
		{
			rqo40A.rM m = ((rqo40A.EE) ctx).x();
			rqo40A.Eq connection = m.r("_connection");	

			String qbXMLVersion = connection.E("");
			if (rqo40A.EngineHelpers.IsEmpty(qbXMLVersion) || qbXMLVersion.ToUpper().Equals("QBDEFAULT"))
			{
				if (rqo40A.EngineHelpers.IsEmpty(connection.E("")))
				{
					DesktopExtraActions ext = new DesktopExtraActions();
					// The version obtained through DesktopExtraActions is stored on the connection
					// under _temp_qbxmlversion.
					connection.gu("_temp_qbxmlversion", ext.GetLatestQBXMLVersion(ctx, item));
				}
				item.SetAttr("qbxmlversion", connection.E(""));
			}
			else
			{
				item.SetAttr("qbxmlversion", connection.E(""));
			}
			
		}
		/// <summary>
		/// Returns the connectionobject setting of _connection; DesktopAdd passes it as
		/// connectionobject when it fetches table columns.
		/// </summary>
		public static String GetConnectionHashcode(rsb.RSBContext ctx)
		{
			rqo40A.rM m = ((rqo40A.EE) ctx).x();
			rqo40A.Eq connection = m.r("_connection");	

			String qbXMLHashcode = connection.E("connectionobject");
			return qbXMLHashcode;
		}

		/// <summary>
		/// Copies each name in DesktopCore.PSEUDO_COLUMNS that has a non-empty input into
		/// pseudoColumns; names without input are left unset.
		/// </summary>
		public static void GetPseudoColumns(rsb.RSBItem pseudoColumns, rsb.RSBContext ctx)
		{
			for (int i = 0; i < DesktopCore.PSEUDO_COLUMNS.Length; i++)
			{
				String temp = DesktopCore.PSEUDO_COLUMNS[i];
				if (!rqo40A.EngineHelpers.IsEmpty(ctx.GetInput(temp))) 
				{
					pseudoColumns.SetAttr(temp, ctx.GetInput(temp));
				}
			}
		}

		#region setRCDataFile private helper methods
        /// <summary>
        /// Returns the Remote Connector part of the connection string. If no executable is found it
        /// returns an empty string, and then no config is read or written and no service is
        /// started.
        /// </summary>
        private static String setRCDataFile(rqo40A.Eq connection)
        {
            String conn = "";

            // Look for remote connector in the ConfigFile location
            String remoteConnectorLocation = connection.E("remoteconnectorlocation");
            // rccheck turns the configured location into an executable path or null, and the path
            // must also pass the wU check before anything else happens.
            remoteConnectorLocation = rccheck(remoteConnectorLocation);
            if (remoteConnectorLocation == null || !new rqo40A.wU(remoteConnectorLocation).U())
            {
                //Don't continue without a remote connector location, and therefore don't set a location for the RCI
                return conn;
            }

            // The config file sits beside the remote connector executable.
            String rciConfigLocation = remoteConnectorLocation.Replace(".exe", ".ini");
            rqo40A.JH ini = null;
            // Loads the existing .ini when it is present; otherwise the parameterless JH is used,
            // and the same rciConfigLocation is the target when writing.
            if (rciConfigLocation != null && rciConfigLocation.Length > 0 && new rqo40A.wU(rciConfigLocation).U())
            {
                ini = new rqo40A.JH(rciConfigLocation);
            }
            else
            {
                ini = new rqo40A.JH();
            }

            String port = connection.E("port");
            String user = connection.E("user");
            String password = connection.E("password");
            String companyFile = connection.E("companyfile");
            String applicationName = connection.E("applicationname");
            rqo40A.JM optionsSec = null;
            rqo40A.JM userSec = null;
            // The section named options, in any case, becomes optionsSec. With no user configured,
            // the first other section becomes the user section. With a user, the section whose
            // name matches it ignoring case is used, and the last match wins.
            for (int i = 0; i < ini.dbr.T(); i++)
            {
                rqo40A.JM iniSec = ini.dbr.x(i);
                if (iniSec.x.ToLower().Equals("options"))
                {
                    optionsSec = iniSec;
                }
                else if ((user == null || user.Length == 0) && userSec == null)
                {
                    userSec = iniSec;
                }
                else if (user != null && iniSec.x.ToLower().Equals(user.ToLower()))
                {
                    //Found section for user specified in connection
                    userSec = iniSec;
                }
            }

            // changed decides whether the .ini is rewritten and the service given -restart, or the
            // file is left alone and the service only given -start.
            bool changed = false;
            if (optionsSec == null)
            {
                changed = true;
                optionsSec = new rqo40A.JM();
                optionsSec.x = "options";
                ini.dbr.Add(optionsSec);
            }
            else
            {
                //Check if need to change things
                if (port != null && !port.Equals((String)optionsSec.dbt.x("port")))
                {
                    changed = true;
                    optionsSec.dbt.gq("port", port);
                }
            }

            // When the options section still has no port, e.g. a config with no port line, it
            // falls back to port 2080.
            if (String.IsNullOrEmpty((String)optionsSec.dbt.x("port")))
            {
                optionsSec.dbt.gq("port", "2080");
            }

            // With no user section found, a new one is added with defaults for any missing user,
            // password or application name, and with a companyfile entry only if one was given.
            if (userSec == null)
            {
                //Create a new RCI user with password and app name
                changed = true;

                if (user == null || user.Length == 0) { user = "melmetro"; }
                if (password == null || password.Length == 0) { password = rqo40A.TK.v(rqo40A.gl.J(10)); }
                if (applicationName == null || applicationName.Length == 0) { applicationName = "MelmeTro QuickBooks Connector"; }
                userSec = new rqo40A.JM();
                userSec.x = user;
                userSec.dbt.gq("password", password);
                userSec.dbt.gq("appname", applicationName);
                if (companyFile != null && companyFile.Length > 0)
                {
                    userSec.dbt.gq("companyfile", companyFile);
                }
                ini.dbr.Add(userSec);
            }
            else
            {
                //Check if need to change things
                if (!rqo40A.TK.x(password) && !password.Equals((String)userSec.dbt.x("password")))
                {
                    changed = true;
                    userSec.dbt.gq("password", password);
                }
                if (!rqo40A.TK.x(applicationName) && !applicationName.Equals((String)userSec.dbt.x("appname")))
                {
                    changed = true;
                    userSec.dbt.gq("appname", applicationName);
                }
                String tempCompanyFile = (String)userSec.dbt.x("companyfile");
                // A differing company file replaces the stored one, e.g. stored a.qbw and
                // configured b.qbw rewrites the entry to b.qbw.
                if ((rqo40A.TK.x(companyFile) && !rqo40A.TK.x(tempCompanyFile)) || (companyFile != null && !companyFile.Equals(tempCompanyFile)))
                {
                    //Make the assumption that if a company file of "" is passed that the user wants none used
                    changed = true;
                    userSec.dbt.gq("companyfile", companyFile);
                }
            }

            // The options section is written first, then every other section in list order. A
            // failure while writing, or an IOException from the gC call in finally, is wrapped in
            // an EngineException.
            if (changed)
            {
                rqo40A.KM sw = null;
                try
                {
                    sw = new rqo40A.KM(rciConfigLocation);

                    WriteSection(sw, optionsSec);
                    for (int i = 0; i < ini.dbr.T(); i++)
                    {
                        rqo40A.JM iniSec = ini.dbr.x(i);
                        if (!iniSec.x.ToLower().Equals("options"))
                        {
                            WriteSection(sw, iniSec);
                        }
                    }
                }
                catch (Exception exc)
                {
                    throw new rqo40A.EngineException(exc);
                }
                finally
                {
                    if (sw != null) { try { sw.gC(); } catch (IOException exc) { throw new rqo40A.EngineException(exc); } }
                }

                // Expire the old Service.

                restartService(remoteConnectorLocation, "-restart");
            }
            else
            {
                // An unchanged config only needs the service started; after a rewrite it is given
                // -restart instead.
                restartService(remoteConnectorLocation, "-start");
            }

            //Set id=URL;user=user;password=password;applicationname=appname;companyfile=companyFile;
            conn += "URL='http://localhost:" + (String)optionsSec.dbt.x("port") + "' ";
            conn += "User='" + userSec.x + "' ";
            conn += "Password='" + (String)userSec.dbt.x("password") + "' ";
            conn += "ApplicationName='" + (String)userSec.dbt.x("appname") + "' ";
            if (userSec.dbt.x("companyfile") != null && ((String)userSec.dbt.x("companyfile")).Length > 0)
            {
                conn += "CompanyFile='" + (String)userSec.dbt.x("companyfile") + "' ";
            }

            return conn;
        }
        #endregion        

		#region RemoteConnector Integration
		/// <summary>
		/// Runs the executable hidden from its own directory with the given argument, and reads all
		/// of standard error before waiting up to 2000 ms. A nonzero exit code throws RSBException
		/// with that error text, or with a generic message when the text is empty.
		/// </summary>
		private static void restartService(String serviceLoc, String action)
		{
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

			FileInfo fileI = new FileInfo(serviceLoc);
			process.StartInfo.WorkingDirectory = fileI.Directory.FullName;

			if (action != null && !action.Equals(""))
			{
				process.StartInfo.Arguments = action;
			}
			process.StartInfo.CreateNoWindow = true;
			process.StartInfo.FileName = serviceLoc;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.RedirectStandardError = true;
			process.Start();

			String errorOutput = process.StandardError.ReadToEnd();

			process.WaitForExit(2000);
			if (process.ExitCode != 0)
			{
				throw new rsb.RSBException("RemoteConnector", (errorOutput.Length > 0 ? errorOutput : "Unable to start remote connector."));
			}
		}		

        /// <summary>
        /// Writes a blank line and a [name] header, then one key=value line per entry, all ending
        /// in CRLF. For example, options with port 2080 gives "\r\n[options]\r\nport=2080\r\n". Any
        /// exception is wrapped in an EngineException.
        /// </summary>
        private static void WriteSection(rqo40A.KM sw, rqo40A.JM iniSec)
        {
            //Section name
            try
            {
                sw.Z(rqo40A.Bw.r("\r\n[" + iniSec.x + "]\r\n"));
                rqo40A.wE keys = iniSec.dbt.N();
                while (keys.gj())
                {
                    String key = (String)keys.gY();
                    sw.Z(rqo40A.Bw.r(key + "=" + (String)iniSec.dbt.x(key) + "\r\n"));
                }
            }
            catch (Exception exc)
            {
                throw new rqo40A.EngineException(exc);
            }
        }

        /// <summary>
        /// Looks for a file ending in f, first in d and then in d\QuickBooksRemoteConnector, and
        /// returns the first full path found or null.
        /// </summary>
        private static String getCheck(String f, String d)
        {
            //Try to find the Remote Connector executable

            //First case: search current directory
            String response = getCheckSingle(f, d);
            if (response != null && response.Length > 0) { return response; }

            //Second case: search the QuickBooksRemoteConnector subdirectory
            response = getCheckSingle(f, d + "\\QuickBooksRemoteConnector");
            if (response != null && response.Length > 0) { return response; }

            return null;
        }

        /// <summary>
        /// Returns the first file listed by GetFiles whose trimmed, lower-cased full path ends with
        /// name, so name must be lower case to match. It returns null when dir is empty or missing
        /// or has no match.
        /// </summary>
        private static String getCheckSingle(String name, String dir)
        {
            if (dir != null && dir.Length > 0)
            {
                DirectoryInfo di = new DirectoryInfo(dir);
                if (di.Exists)
                {
                    FileInfo[] fias = di.GetFiles();
                    for (int i = 0; i < fias.Length; i++)
                    {
                        if (fias[i].FullName.Trim().ToLower().EndsWith(name))
                        {
                            return fias[i].FullName;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A given path that passes both wU checks is returned as is. Otherwise
        /// remoteconnectorservice.exe is searched for in the given location, then the current
        /// working directory, then the executing assembly's folder, each also in its
        /// QuickBooksRemoteConnector subfolder. It returns null if none has the file.
        /// </summary>
        private static String rccheck(String rc)
        {
            //Check if RC is where it is supposed to be, if so use it, otherwise try to find it in certain locations
            String remoteConnector = "remoteconnectorservice.exe";

            // A null location is treated as an empty string from here on.
            rc = rc == null ? "" : rc;
            rqo40A.wU curRC = new rqo40A.wU(rc);

            //Check if it's a file first
            if (curRC.U() && curRC.S())
            {
                return rc;
            }

            //Check some places it could be
            String check;

            // Check the given location
            check = getCheck(remoteConnector, rc);
            if (check != null && check.Length > 0)
            {
                return check;
            }

            // Check Current Working Directory
            check = getCheck(remoteConnector, System.IO.Directory.GetCurrentDirectory());
            if (check != null && check.Length > 0)
            {
                return check;
            }

            // Check Current Executing Assembly
            String path = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            check = getCheck(remoteConnector, path);
            if (check != null && check.Length > 0)
            {
                return check;
            }

            return null;
        }

        #endregion
	}
}
