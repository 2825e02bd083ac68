/*
 * Sends one HTTP or HTTPS request through the EHTTPS client and keeps the response for the
 * accessor overrides. Ds copies the inherited settings into a new client, builds the body for the
 * chosen verb, sends the request, decodes the response bytes and writes optional logs. Multipart
 * bodies join form fields and file parts, which gO adds beforehand, with the delimiter bytes in
 * dhl that NewBoundary creates. While Ds runs, the client calls the Fire methods: they pass each
 * event to an optional sink, then record status, headers, cookies, certificate details and
 * transfer bytes. Ds replaces the header and cookie tables on each call.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web;
using System.Windows.Forms;
using nsoftware.IPWorksSSL;
using wT=System.String;

namespace rqo40A
{
	internal class HttpsWrapper : fC, IEHTTPSEvents
	{
		/// <summary>
		/// Returned by N and sent as the UserAgent setting in Ds.
		/// </summary>
		protected internal wT dho = "MelmeTro Data Provider Engine - www.melmetro.example";
		private byte[] serverCertificate = null;
		/// <summary>
		/// Gathers every message from FireSSLStatus; nothing in this class clears it.
		/// </summary>
		private ObjectList sslStatus = new ObjectList();
		/// <summary>
		/// Log text for the current transfer. FireStartTransfer creates it, FireTransfer appends to
		/// it, and FireEndTransfer or the finally block in Ds writes it out and sets it back to
		/// null.
		/// </summary>
		private byte[] transferLog = null;
		private wT statusText = "";
		/// <summary>
		/// Set by FireStatus and FireConnected, and by FireError only when EngineHelpers.N() is
		/// false; read by wH, wI, wK and the NTLM log note.
		/// </summary>
		private int statusCode = 0;
		private wT httpVersion = "1.1";
		private IEHTTPSEvents eventSink = null;
		public HttpsWrapper()
		{
		}
		/// <summary>
		/// Ticks make the boundary differ between calls. dhl holds the delimiter bytes, "--" plus
		/// the boundary, converted with the same NN setting as the other text.
		/// </summary>
		private void NewBoundary()
		{
			this.Y = "####MelmeTro.IHttpService." + Convert.ToString(System.DateTime.Now.Ticks) + ".MelmeTro.IHttpService####";
			dhl = EngineHelpers.NC("--" + this.Y, this.NN);
		}
		/// <summary>
		/// Send steps follow a fixed order: client settings, proxy and firewall, body by verb, then
		/// the request. Any exception raised by the send is wrapped in an EngineException, and
		/// this.o still receives whatever bytes the client holds. The finally block always disposes
		/// the client and restores this.v.
		/// </summary>
		protected internal override void Ds()
		{
			EHTTPS http = new EHTTPS(this);
			http.NB("OutBufferSize=0x10100");
			http.NB("InBufferSize=0x10100");
			http.N(true);
			if (EngineHelpers.N())
			{
				http.NB("UsePlatformHTTPClient=true");
			}
			http.NB("UserAgent=" + this.N());
			if (!EngineHelpers.IsEmpty(this.Nx))
			{
				http.NB("RecordToFile=\"" + this.Nx + "\"");
			}
			if (!EngineHelpers.IsEmpty(this.Nw))
			{
				http.NB("Authorization=\"" + this.Nw + "\"");
			}
			// Each raw setting string in dgv is passed after the built-in ones.
			if (dgv != null && dgv.Length > 0)
			{
				int i = 0;
				for (; i < dgv.Length; i++)
				{
					http.NB(dgv[i]);
				}
			}
			// The old response text and the header and cookie tables are replaced before each
			// request, so values from an earlier call don't carry over.
			this.o = null;
			dhg = new ValueTable();
			dhh = new ValueTable();
			http.Nw(dgr);
			// Scheme names are matched without regard to case: basic 0, digest 1, none 3, ntlm 4,
			// negotiate 5. Any other name leaves the scheme unset. Unlike the proxy list,
			// "proprietary" is not accepted here.
			if (!EngineHelpers.IsEmpty(this.H))
			{
				if (StringPieces.EqualsIgnoreCase(this.H, "basic"))
				{
					http.U(0);
				}
				else
				{
					if (StringPieces.EqualsIgnoreCase(this.H, "digest"))
					{
						http.U(1);
					}
					else
					{
						if (StringPieces.EqualsIgnoreCase(this.H, "none"))
						{
							http.U(3);
						}
						else
						{
							if (StringPieces.EqualsIgnoreCase(this.H, "ntlm"))
							{
								http.U(4);
							}
							else
							{
								if (StringPieces.EqualsIgnoreCase(this.H, "negotiate"))
								{
									http.U(5);
								}
							}
						}
					}
				}
			}
			if (!EngineHelpers.IsEmpty(this.M))
			{
				http.NB("KerberosSPN=\"" + this.M + "\"");
			}
			// The verb is saved because the querystring case below rewrites this.v to "get". Both
			// the early throw and the finally block put the saved value back.
			wT requestedVerb = this.v;
			if (StringPieces.EqualsIgnoreCase(this.v, "post"))
			{
				if (!EngineHelpers.IsEmpty(this.Z) && StringPieces.EqualsIgnoreCase(this.Z, "querystring"))
				{
					// With this.v now "get", the verb chain below takes the GET branch, so the
					// form fields go only in the URL given here.
					this.v = "get";
					http.Nw(dgr + "?" + this.x(dhk));
				}
			}
			http.NB("HTTPVersion=" + this.l);
			if (this.NT != null)
			{
				Stream stream = null;
				try
				{
					stream = EngineHelpers.x(dgq, this.NT);
				}
				catch (Exception error)
				{
					// This throw comes before the try/finally that normally restores the verb, so
					// the verb is restored here.
					this.v = requestedVerb;
					throw new EngineException(error.Message);
				}
				http.Na(stream);
			}
			if (dhf)
			{
				http.a(1);
			}
			else
			{
				http.a(0);
			}
			if (dhc != null && dhc.x() > 0)
			{
				wE keys = dhc.N();
				while (keys.gj())
				{
					wT name = (wT)keys.gY();
					http.x(name, (wT)dhc.x((object)name));
				}
			}
			if (dgs != null && dgs.x() > 0)
			{
				TextBuffer headers = new TextBuffer();
				wE keys = dgs.N();
				while (keys.gj())
				{
					wT name = (wT)keys.gY();
					wT value = (wT)dgs.x((object)name);
					headers.Append(name);
					headers.Append(": ");
					if (EngineHelpers.IsEmpty(value))
					{
						headers.Append("\"\"");
					}
					else
					{
						headers.Append(value);
					}
					headers.Append("\r\n");
				}
				// Cutting the last two characters drops the trailing "\r\n". For a single header
				// "A: b", "A: b\r\n" becomes "A: b". There is at least one entry because of the
				// count check above.
				http.v(headers.GetText().Substring(0, headers.x() - 2));
			}
			if (!EngineHelpers.IsEmpty(this.p))
			{
				http.p(this.p);
			}
			http.Nr(dhd);
			if (!EngineHelpers.IsEmpty(this.NU))
			{
				http.ND(this.NU);
			}
			if (!EngineHelpers.IsEmpty(dgw))
			{
				http.NK(dgw);
			}
			if (!EngineHelpers.IsEmpty(dgx))
			{
				http.o(dgx);
			}
			// When D is "true", the proxy block below is skipped entirely.
			if (D.Equals("true"))
			{
				http.NB("RaiseProxyReadErrors=false");
				http.NU(true);
			}
			if (!EngineHelpers.IsEmpty(dgz) && !D.Equals("true"))
			{
				http.N(dgz, dha);
				// Same name-to-number mapping as the server scheme, with "proprietary" added as 2.
				wT proxyAuthScheme = this.DD();
				if (!EngineHelpers.IsEmpty(proxyAuthScheme))
				{
					if (StringPieces.EqualsIgnoreCase(proxyAuthScheme, "basic"))
					{
						http.NN(0);
					}
					else
					{
						if (StringPieces.EqualsIgnoreCase(proxyAuthScheme, "digest"))
						{
							http.NN(1);
						}
						else
						{
							if (StringPieces.EqualsIgnoreCase(proxyAuthScheme, "proprietary"))
							{
								http.NN(2);
							}
							else
							{
								if (StringPieces.EqualsIgnoreCase(proxyAuthScheme, "none"))
								{
									http.NN(3);
								}
								else
								{
									if (StringPieces.EqualsIgnoreCase(proxyAuthScheme, "ntlm"))
									{
										http.NN(4);
									}
									else
									{
										if (StringPieces.EqualsIgnoreCase(proxyAuthScheme, "negotiate"))
										{
											http.NN(5);
										}
									}
								}
							}
						}
					}
				}
				if (!EngineHelpers.IsEmpty(this.r))
				{
					http.NE(this.r);
				}
				if (!EngineHelpers.IsEmpty(this.i))
				{
					http.NH(this.i);
				}
				wT proxyAuthorization = DP();
				if (!EngineHelpers.IsEmpty(proxyAuthorization))
				{
					http.NB("ProxyAuthorization=" + proxyAuthorization);
				}
				wT proxySsl = Dn();
				// auto 0, always 1, never 2, tunnel 3; other values leave the setting untouched.
				if (StringPieces.EqualsIgnoreCase(proxySsl, "auto"))
				{
					http.NC(0);					
				}
				else
				{
					if (StringPieces.EqualsIgnoreCase(proxySsl, "always"))
					{
						http.NC(1);
					}
					else
					{
						if (StringPieces.EqualsIgnoreCase(proxySsl, "never"))
						{
							http.NC(2);
						}
						else
						{
							if (StringPieces.EqualsIgnoreCase(proxySsl, "tunnel"))
							{
								http.NC(3);
							}
						}
					}
				}
			}
			// The firewall settings apply only when a host is given. The user and the value from
			// DK are set only when the user is non-empty.
			wT firewallHost = this.DB();
			if (!EngineHelpers.IsEmpty(firewallHost))
			{
				http.U();
				http.r(this.DB());
				http.J(this.DM());
				wT firewallUser = this.DH();
				if (!EngineHelpers.IsEmpty(firewallUser))
				{
					http.f(firewallUser);
					http.i(this.DK());
				}
				wT firewallType = DI();
				if (StringPieces.EqualsIgnoreCase(firewallType, "none"))
				{
					http.E(JN.dbe);
				}
				else
				{
					if (StringPieces.EqualsIgnoreCase(firewallType, "tunnel"))
					{
						http.E(JN.dbf);
					}
					else
					{
						if (StringPieces.EqualsIgnoreCase(firewallType, "socks4"))
						{
							http.E(JN.dbg);
						}
						else
						{
							if (StringPieces.EqualsIgnoreCase(firewallType, "socks5"))
							{
								http.E(JN.dbh);
							}
						}
					}
				}
			}
			// Raw body from this.S. The branches below for PATCH, PUT and a plain POST with a body
			// send it. The multipart and upload branches build their own body instead.
			byte[] body = EngineHelpers.NC(this.S, this.NN);
			if (StringPieces.EqualsIgnoreCase(this.v, "patch"))
			{
				http.S("PATCH");
				http.T(this.a);
				http.l(body);
			}
			else
			{
				if (StringPieces.EqualsIgnoreCase(this.v, "put"))
				{
					http.S("PUT");
					http.T(this.a);
					http.l(body);
				}
				else
				{
					if (StringPieces.EqualsIgnoreCase(this.v, "post"))
					{
						http.T(this.a);
						if (StringPieces.EqualsIgnoreCase(this.Z, "querystring"))
						{
							http.Nw(dgr + "?" + this.x(dhk));
							http.S("GET");
						}
						else
						{
							if (StringPieces.EqualsIgnoreCase(this.Z, "multipartformdata"))
							{
								if (EngineHelpers.IsEmpty(this.Y))
								{
									this.NewBoundary();
								}
								http.S("POST");
								http.T("multipart/form-data; boundary=\"" + this.Y + "\"");
								// The body is a newline byte (10), then the delimiter, then a
								// newline, then the form parts. With a 40-byte dhl, the array
								// grows to 1, then 42 bytes: the delimiter fills bytes 1 to 40 and
								// byte 41 is 10.
								body = new byte[1];
								body[0] = 10;
								int offset = body.Length;
								body = this.x(body, body.Length + dhl.Length + 1);
								this.x(dhl, body, offset);
								body[body.Length - 1] = 10;
								byte[] formBytes = EngineHelpers.NC(this.BuildFormFields(dhk), this.NN);
								offset = body.Length;
								body = this.x(body, body.Length + formBytes.Length);
								this.x(formBytes, body, offset);
								http.l(body);
							}
							else
							{
								http.S("POST");
								// A POST with no explicit body sends the encoded form fields
								// instead. The form content type is applied only if no content
								// type is already set.
								if (body == null || body.Length == 0)
								{
									body = EngineHelpers.NC(this.x(dhk), this.NN);
								}
								wT contentType = http.N();
								if (EngineHelpers.IsEmpty(contentType))
								{
									http.T("application/x-www-form-urlencoded");
								}
								http.l(body);
							}
						}
					}
					else
					{
						if (StringPieces.EqualsIgnoreCase(this.v, "get"))
						{
							http.S("GET");
						}
						else
						{
							if (StringPieces.EqualsIgnoreCase(this.v, "delete"))
							{
								http.S("DELETE");
							}
							else
							{
								if (StringPieces.EqualsIgnoreCase(this.v, "upload"))
								{
									if (EngineHelpers.IsEmpty(this.Y))
									{
										this.NewBoundary();
									}
									http.S("POST");
									http.T("multipart/form-data; boundary=\"" + this.Y + "\"");
									// Upload bodies start with the delimiter and a newline (no
									// leading newline), then form parts when dhj is non-empty,
									// then the file parts gO collected in dhi.
									byte[] uploadBody = new byte[0];
									uploadBody = this.x(uploadBody, dhl.Length + 1);
									this.x(dhl, uploadBody, 0);
									uploadBody[dhl.Length] = 10;
									if (dhj != null && dhj.Length > 0)
									{
										int offset = uploadBody.Length;
										byte[] fieldBytes = EngineHelpers.NC(this.BuildFormFields(dhk), this.NN);
										uploadBody = this.x(uploadBody, uploadBody.Length + fieldBytes.Length);
										this.x(fieldBytes, uploadBody, offset);
									}
									if (dhi != null && dhi.Length > 0)
									{
										int offset = uploadBody.Length;
										uploadBody = this.x(uploadBody, uploadBody.Length + dhi.Length);
										this.x(dhi, uploadBody, offset);
									}
									http.l(uploadBody);
								}
							}
						}
					}
				}
			}
			try
			{
				http.Ni(0L);
				// Start timestamp for the request, written at the head of the detailed log in the
				// finally block.
				this.Ni = EngineHelpers.Nr(EngineHelpers.x(), EngineHelpers.dcl);
				if (StringPieces.EqualsIgnoreCase(this.v, "get"))
				{
					if (!EngineHelpers.IsEmpty(this.NC) && dgq != null)
					{
						wT timestamp = EngineHelpers.Nr(EngineHelpers.x(), EngineHelpers.dcl);
						// With NC set, the GET request line is written to the NC log before
						// sending.
						EngineHelpers.N(dgq, EngineHelpers.Na(timestamp + "\t2\t[Request]GET " + http.a() + "\r\n"), this.NC, false, true);
					}
					http.NJ(http.a());
				}
				else
				{
					if (StringPieces.EqualsIgnoreCase(this.v, "head"))
					{
						http.Nf(http.a());
					}
					else
					{
						if (StringPieces.EqualsIgnoreCase(this.v, "put"))
						{
							http.Ng(http.a());
						}
						else
						{
							http.Nq(http.a());
						}
					}
				}
				dhe = http.J();
				// The charset comes from the stored Content-Type header. The NN setting is used
				// when no charset is found or the named one fails to convert.
				wT charset = this.GetCharset(wV());
				if (!EngineHelpers.IsEmpty(charset))
				{
					try
					{
						this.o = EngineHelpers.NE(dhe, charset);
					}
					catch (Exception)
					{
						this.o = EngineHelpers.NE(dhe, this.NN);
					}

				}
				else
				{
					this.o = EngineHelpers.NE(dhe, this.NN);
				}
			}
			catch (Exception error)
			{
				// Whatever bytes the client holds are still decoded, so the response text is
				// available even when the request failed.
				this.o = EngineHelpers.NE(http.J(), this.NN);
				throw new EngineException(error);
			}
			finally
			{
				// A transfer log that FireEndTransfer has not yet flushed is written here. Only
				// when none is pending does the detailed NE log below run. Exceptions from logging
				// are swallowed so they can't replace the request's own result or exception.
				if (!EngineHelpers.IsEmpty(this.NC) && dgq != null && transferLog != null && transferLog.Length > 0)
				{
					try
					{
						EngineHelpers.N(dgq, transferLog, this.NC, false, true);
						EngineHelpers.N(dgq, EngineHelpers.Na("\r\n"), this.NC, false, true);
						transferLog = null;
					}
					catch (Exception)
					{
					}
				}
				else
				{
					if (!EngineHelpers.IsEmpty(this.NE) && dgq != null)
					{
						try
						{
							EngineHelpers.N(dgq, EngineHelpers.Na(this.Ni + "\t3\t[Request]\r\n"), this.NE, false, true);
							EngineHelpers.N(dgq, EngineHelpers.Na("HTTP Auth Scheme: " + http.x()), this.NE, false, true);
							EngineHelpers.N(dgq, EngineHelpers.Na("\r\nUser: " + http.S()), this.NE, false, true);
							// The password is never written; it shows as asterisks when set and as
							// empty otherwise.
							EngineHelpers.N(dgq, EngineHelpers.Na("\r\nPassword: " + (EngineHelpers.IsEmpty(http.T()) ? "" : "********") + "\r\n"), this.NE, false, true);
							// Scheme 4 is the value that "ntlm" maps to above. The notes are
							// written when no user and no password were given, and the second only
							// after a 401 status.
							if (http.x() == 4 && EngineHelpers.IsEmpty(http.S()) && EngineHelpers.IsEmpty(http.T()))
							{
								EngineHelpers.N(dgq, EngineHelpers.Na("NTLM: User and password were not specified, using credentials from the credential cache.\r\n"), this.NE, false, true);
								if (statusCode == 401)
								{
									EngineHelpers.N(dgq, EngineHelpers.Na("NTLM: The server requested authentication but credentials were not specified and none were found in credential cache.\r\n"), this.NE, false, true);
								}
							}
							EngineHelpers.N(dgq, EngineHelpers.Na(http.NB("SentHeaders")), this.NE, false, true);
							// The request body and the response header block are logged only when
							// dhm is set or ND is non-empty.
							if (dhm || !EngineHelpers.IsEmpty(this.ND))
							{
								EngineHelpers.N(dgq, http.E(), this.NE, false, true);
							}
							EngineHelpers.N(dgq, EngineHelpers.Na("\r\n"), this.NE, false, true);
							if (dhm || !EngineHelpers.IsEmpty(this.ND))
							{
								EngineHelpers.N(dgq, EngineHelpers.Na(this.Nr + "\t3\t[Response]\r\n" + http.f()), this.NE, false, true);
							}
							EngineHelpers.N(dgq, http.J(), this.NE, false, true);
							EngineHelpers.N(dgq, EngineHelpers.Na("\r\n"), this.NE, false, true);
						}
						catch (Exception)
						{
						}
					}
				}
				http.Dispose();
				this.v = requestedVerb;
			}
		}
		/// <summary>
		/// Returns the value after "charset=" from a Content-Type, or "" when there is none.
		/// "text/html; charset=utf-8" splits on ";" into "text/html" and "charset=utf-8", and the
		/// second piece gives "utf-8". A part like "charset=a=b" splits into three pieces and is
		/// skipped.
		/// </summary>
		private wT GetCharset(wT contentType)
		{
			wT charset = "";
			if (contentType != null && contentType != "")
			{
				wT[] parts = StringPieces.Split(contentType, ";");
				for (int i = 0; i < parts.Length; i++)
				{
					wT part = parts[i].Trim();
					if (part.ToLower().StartsWith("charset"))
					{
						wT[] pair = StringPieces.Split(part, "=");
						if (pair.Length == 2)
						{
							charset = pair[1].Trim();
							break;
						}
					}
				}
			}
			wT result = charset;
			return result;
		}
		/// <summary>
		/// Status line built from the version, code and text that the Fire methods record. Before
		/// any status arrives, these are "1.1", 0 and "".
		/// </summary>
		public override wT wH()
		{
			int code = 999;
			TextBuffer text = new TextBuffer();
			text.Append("HTTP/");
			text.Append(httpVersion);
			text.Append(" ");
			code = statusCode;
			text.gH(code);
			text.Append(" ");
			text.Append(statusText);
			wT result = text.GetText();
			return result;
		}
		public override wT wI()
		{
			int code = 999;
			TextBuffer text = new TextBuffer();
			text.Append("HTTP/");
			text.Append(httpVersion);
			text.Append(" ");
			code = statusCode;
			text.gH(code);
			text.Append(" ");
			text.Append(statusText);

			wT result = text.GetText();
			return result;
		}
		public override int wK()
		{
			int code = statusCode;
			return code;
		}
		public override wT wV()
		{
			// A header value is stored as a string when it was received once, and as a ObjectList list
			// once it repeats. For a repeated header, the first value is used.
			object header = dhh.x((object)"content-type");
			wT contentType;
			// The key is lowercase because FireHeader lowercases field names before storing them.
			// A missing header gives null.
			if (header is wT)
			{
				contentType = (wT)header;
			}
			else
			{
				if ((header as ObjectList) != null)
				{
					contentType = ((ObjectList)header).T(0).ToString();
				}
				else
				{
					contentType = null;
				}
			}
			return contentType;
		}
		public override wT wu()
		{
			wT text = this.o;
			return text;
		}
		public override byte[] wX()
		{
			byte[] data = dhe;
			return data;
		}
		/// <summary>
		/// Re-encodes the decoded response text with NN. Returns null when there is no text, as
		/// happens from the start of Ds until a response is decoded.
		/// </summary>
		public override Stream wL()
		{
			Stream stream;
			if (this.o != null)
			{
				stream = new MemoryStream(EngineHelpers.NC(this.o, this.NN));
			}
			else
			{
				stream = null;
			}
			return stream;
		}
		/// <summary>
		/// Each field becomes a part: a Content-Disposition line and a blank line, the value passed
		/// through EngineHelpers.NH, a newline, the delimiter and a newline. Lines end in "\n"
		/// only. The boundary is created first if missing, so dhl is set before it is appended.
		/// </summary>
		private wT BuildFormFields(ValueTable fields)
		{
			TextBuffer result = new TextBuffer();

			wE keys = fields.N();
			while (keys.gj())
			{
				wT name = (wT)keys.gY();
				wT header = "Content-Disposition: form-data; name=\"" + name + "\"\n\n";
				if (EngineHelpers.IsEmpty(this.Y))
				{
					this.NewBoundary();
				}
				result.Append(header);
				result.Append(EngineHelpers.NH((wT)fields.Get((object)name)));
				result.gH('\n');
				result.Append(EngineHelpers.NE(dhl, this.NN));
				result.gH('\n');
			}
			wT text = result.GetText();
			return text;
		}
		/// <summary>
		/// Appends one file part to dhi: a header naming the field and file, the file bytes, a
		/// newline, the delimiter and a newline. A read failure leaves the content empty but still
		/// adds the part. Parts added before Ds runs with verb "upload" are sent.
		/// </summary>
		public override void gO(wT fieldName, wT fileName)
		{
			wT header = "Content-Disposition: form-data; name=\"" + fieldName + "\"; filename=\"" + fileName + "\"\nContent-Type: application/octet-stream\n\n";
			int offset = dhi.Length;
			if (EngineHelpers.IsEmpty(this.Y))
			{
				this.NewBoundary();
			}
			byte[] headerBytes = EngineHelpers.NC(header, this.NN);
			dhi = this.x(dhi, dhi.Length + headerBytes.Length);
			this.x(headerBytes, dhi, offset);
			byte[] content = new byte[0];
			try
			{
				content = EngineHelpers.U(dgq, fileName);
			}
			catch (Exception)
			{
			}

			offset = dhi.Length;
			dhi = this.x(dhi, dhi.Length + content.Length);
			this.x(content, dhi, offset);
			offset = dhi.Length;
			// Room for the newline, the delimiter and the closing newline. With offset 100 and a
			// 40-byte dhl, byte 100 is 10, the delimiter fills 101 to 140 and byte 141 is 10.
			dhi = this.x(dhi, dhi.Length + dhl.Length + 2);
			dhi[offset] = 10;
			this.x(dhl, dhi, offset + 1);
			dhi[dhl.Length + offset + 1] = 10;
		}
		public void FireConnected(int code, wT description)
		{
			if (eventSink != null)
			{
				eventSink.FireConnected(code, description);
			}
			statusCode = code;
			statusText = description;
		}
		public void FireConnectionStatus(wT connectionEvent, int code, wT description)
		{
			if (eventSink != null)
			{
				eventSink.FireConnectionStatus(connectionEvent, code, description);
			}

		}
		public void FireDisconnected(int code, wT description)
		{
			if (eventSink != null)
			{
				eventSink.FireDisconnected(code, description);
			}
		}
		/// <summary>
		/// Flushes the pending transfer log to the NC log, so the finally block in Ds finds nothing
		/// left to write.
		/// </summary>
		public void FireEndTransfer(int direction)
		{
			if (eventSink != null)
			{
				eventSink.FireEndTransfer(direction);
			}
			if (!EngineHelpers.IsEmpty(this.NC) && dgq != null && transferLog != null && transferLog.Length > 0)
			{
				try
				{
					EngineHelpers.N(dgq, transferLog, this.NC, false, true);
					EngineHelpers.N(dgq, EngineHelpers.Na("\r\n"), this.NC, false, true);
					transferLog = null;
				}
				catch (Exception)
				{
				}
			}
		}
		public void FireError(int code, wT description)
		{
			if (eventSink != null)
			{
				eventSink.FireError(code, description);
			}
			// The status is overwritten by errors only when EngineHelpers.N() is false, the same check that
			// selects UsePlatformHTTPClient.
			if (!EngineHelpers.N())
			{
				statusCode = code;
				statusText = description;
			}
		}
		public void FireHeader(wT field, wT value)
		{
			if (eventSink != null)
			{
				eventSink.FireHeader(field, value);
			}
			field = field.ToLower();
			// Set-Cookie is not kept with the headers; cookies arrive separately through
			// FireSetCookie into dhg.
			if (!StringPieces.EqualsIgnoreCase(field, "Set-Cookie"))
			{
				// The first value is kept as a plain string. A second value turns the entry into a
				// ObjectList list holding both, and later values are appended to that list.
				if (dhh.ContainsKey((object)field))
				{
					if ((dhh.x((object)field) as ObjectList) != null)
					{
						((ObjectList)dhh.x((object)field)).Add((object)value);
					}
					else
					{
						ObjectList values = new ObjectList();
						values.Add((object)(wT)dhh.x((object)field));
						values.Add((object)value);
						dhh.N((object)field);
						dhh.gq(field, values);
					}
				}
				else
				{
					dhh.gq(field, value);
				}
			}
		}
		/// <summary>
		/// When dhf is set (the same flag that sets a(1) in Ds), redirects are accepted and the
		/// header and cookie tables are cleared, so they keep only what the next response sends.
		/// </summary>
		public void FireRedirect(wT location, bool[] accept)
		{
			if (eventSink != null)
			{
				eventSink.FireRedirect(location, accept);
			}
			if (dhf)
			{
				accept[0] = true;
				dhh.Clear();
				dhg.Clear();
			}
		}
		public void FireSetCookie(wT name, wT value, wT expires, wT domain, wT path, bool secure)
		{
			if (eventSink != null)
			{
				eventSink.FireSetCookie(name, value, expires, domain, path, secure);
			}
			// Builds "value; expires=…; domain=…; path=…; secure", leaving out empty parts. For
			// value "x" and path "/" only, the result is "x; path=/". Repeated names are kept like
			// repeated headers.
			wT cookie = value;
			if (!EngineHelpers.IsEmpty(expires))
			{
				cookie = cookie + "; expires=" + expires;
			}
			if (!EngineHelpers.IsEmpty(domain))
			{
				cookie = cookie + "; domain=" + domain;
			}
			if (!EngineHelpers.IsEmpty(path))
			{
				cookie = cookie + "; path=" + path;
			}
			if (secure)
			{
				cookie += "; secure";
			}
			if (dhg.ContainsKey((object)name))
			{
				if ((dhg.x((object)name) as ObjectList) != null)
				{
					((ObjectList)dhg.x((object)name)).Add((object)cookie);
				}
				else
				{
					ObjectList cookies = new ObjectList();
					cookies.Add((object)(wT)dhg.x((object)name));
					cookies.Add((object)cookie);
					dhg.N((object)name);
					dhg.gq(name, cookies);
				}
			}
			else
			{
				dhg.gq(name, cookie);
			}
		}
		public void FireStatus(wT version, int code, wT description)
		{
			if (eventSink != null)
			{
				eventSink.FireStatus(version, code, description);
			}
			httpVersion = version;
			statusCode = code;
			statusText = description;

		}
		public void FireStartTransfer(int direction)
		{
			if (eventSink != null)
			{
				eventSink.FireStartTransfer(direction);
			}
			// Direction 1 stores the response start time in Nr for the Response entry of the NE
			// log. Any direction other than 0 is labelled Response.
			if (direction == 1)
			{
				this.Nr = EngineHelpers.Nr(EngineHelpers.x(), EngineHelpers.dcl);
			}
			if (!EngineHelpers.IsEmpty(this.NC))
			{
				try
				{
					wT timestamp = EngineHelpers.Nr(EngineHelpers.x(), EngineHelpers.dcl);
					transferLog = EngineHelpers.Na(timestamp + "\t2\t[" + ((direction == 0) ? "Request" : "Response") + "]");
				}
				catch (Exception)
				{
				}
			}
		}
		public void FireTransfer(int direction, long bytesTransferred, int percentDone, byte[] text)
		{
			if (eventSink != null)
			{
				eventSink.FireTransfer(direction, bytesTransferred, percentDone, text);
			}
			// Nothing is added unless FireStartTransfer created the log first. A failure while
			// appending is swallowed.
			if (!EngineHelpers.IsEmpty(this.NC) && transferLog != null)
			{
				try
				{
					int offset = transferLog.Length;
					transferLog = this.x(transferLog, text.Length + offset);
					this.x(text, transferLog, offset);
				}
				catch (Exception)
				{
				}
			}
		}
		public void FireSSLStatus(wT message)
		{
			if (eventSink != null)
			{
				eventSink.FireSSLStatus(message);
			}
			sslStatus.Add((object)message);
		}
		public void FireSSLServerAuthentication(byte[] certEncoded, wT certSubject, wT certIssuer, wT status, bool[] accept)
		{
			try
			{
				// accept[0] is replaced by what fw.x returns for this certificate and the current
				// value. If that call throws, the value is unchanged. The sink runs afterwards and
				// can still change it.
				accept[0] = fw.x(dgq, certEncoded, accept[0]);
			}
			catch (Exception)
			{
			}
			if (eventSink != null)
			{
				eventSink.FireSSLServerAuthentication(certEncoded, certSubject, certIssuer, status, accept);
			}
			serverCertificate = certEncoded;
			this.NH = certIssuer;
			this.NM = certSubject;
		}
		/// <summary>
		/// Returns a new array of the given length with the start of source copied in. For length 5
		/// and a 3-byte source, the last 2 bytes are zero; for length 2, the copy is cut to 2
		/// bytes.
		/// </summary>
		public byte[] x(byte[] source, int length)
		{
			byte[] result = new byte[length];
			int count = length < source.Length ? length : source.Length;
			for (int i = 0; i < count; i++)
			{
				result[i] = source[i];
			}
			byte[] copy = result;
			return copy;
		}
		/// <summary>
		/// Copies source into target from offset, stopping at the end of target. With a 10-byte
		/// target, offset 8 and a 5-byte source, only 2 bytes are copied.
		/// </summary>
		public void x(byte[] source, byte[] target, int offset)
		{
			int count = target.Length - offset;
			count = count < source.Length ? count : source.Length;
			for (int i = 0; i < count; i++)
			{
				target[offset + i] = source[i];

			}
		}
		public wT N()
		{
			wT userAgent = dho;
			return userAgent;
		}
		/// <summary>
		/// A null sink turns forwarding off; the Fire methods still record their own state.
		/// </summary>
		public void U(IEHTTPSEvents sink)
		{
			eventSink = sink;
		}
	}
}
