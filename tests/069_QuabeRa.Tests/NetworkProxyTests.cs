using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MailKit;
using MailKit.Net.Smtp;
using MimeKit;
using QuabeRa.Proxies;
using Xunit;

namespace QuabeRa.Core.Tests
{
    /// <summary>
    /// The HTTP, FTP and mail proxies behind the Chilkat licence check, which refuses, so each proxy is made without its
    /// constructor (ProxyTests.Behind) and given the fields its constructor sets. They work against the local servers
    /// that tests/069_QuabeRa.Tests/local-servers.sh starts (made-up users ftpclerk and mailclerk).
    /// </summary>
    public class NetworkProxyTests
    {
        private const string Mailbox = "mailclerk@localhost";

        private static EmailMessage Message(Chilkat.Email email)
        {
            return ProxyTests.Behind<EmailMessage>("email", email);
        }

        /// <summary>Puts a message into mailclerk's mailbox through the local SMTP server.</summary>
        private static void Deliver(string subject)
        {
            using (var smtp = new SmtpClient())
            {
                smtp.Connect("localhost", 25, MailKit.Security.SecureSocketOptions.None);
                var message = new MimeMessage { Subject = subject, Body = new TextPart("plain") { Text = "Counted 12 crates." } };
                message.From.Add(new MailboxAddress("Store", "store@localhost"));
                message.To.Add(new MailboxAddress("Clerk", Mailbox));
                smtp.Send(message);
                smtp.Disconnect(true);
            }
        }

        [Fact]
        public void TheHttpProxyGetsPostsAFormWithTheCookieItWasGivenAndDownloadsAZip()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string url = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/shop/";
            listener.Stop();
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                var answers = Task.Run(() =>
                {
                    for (int i = 0; i < 3; i++)
                    {
                        HttpListenerContext call = server.GetContext();
                        byte[] reply;
                        if (call.Request.Url.AbsolutePath.EndsWith(".zip"))
                        {
                            var zip = new MemoryStream();
                            using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
                            using (var writer = new StreamWriter(archive.CreateEntry("stock.csv").Open()))
                            {
                                writer.Write("item,qty");
                            }
                            reply = zip.ToArray();
                        }
                        else
                        {
                            call.Response.SetCookie(new Cookie("visit", "7", "/"));
                            call.Response.AddHeader("X-Shop", "open");
                            string body = new StreamReader(call.Request.InputStream).ReadToEnd();
                            reply = Encoding.UTF8.GetBytes("<title>Shop</title>" + call.Request.HttpMethod + " " + call.Request.Headers["Cookie"] + " " + body);
                        }
                        call.Response.OutputStream.Write(reply, 0, reply.Length);
                        call.Response.Close();
                    }
                });
                var http = ProxyTests.Behind<HttpItem>("http", new Chilkat.Http());
                http.CookieDirectory = "memory";
                http.SaveCookies = true;
                http.SendCookies = true;
                http.AllowRedirects = true;
                string zipPath = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".zip");
                try
                {
                    string page = http.GetUrlHtml(url + "home");
                    var request = new HttpRequestItem();
                    request.AddPostParameter("item", "crate & lid");
                    HttpResponseItem posted = http.Post(url + "order", request);
                    Assert.True(http.DownloadFile(url + "stock.zip", zipPath));
                    answers.Wait();

                    Assert.Equal("Shop", http.GetTitle(page));
                    Assert.EndsWith("GET  ", page);
                    Assert.Equal(200, posted.StatusCode);
                    Assert.Equal("open", posted.GetHeaderFieldValue("X-Shop"));
                    Assert.Equal("<title>Shop</title>POST visit=7 item=crate%20%26%20lid", posted.BodyAsString);
                    using (ZipArchive archive = ZipFile.OpenRead(zipPath))
                    {
                        Assert.Equal("stock.csv", archive.Entries.Single().FullName);
                    }
                }
                finally
                {
                    File.Delete(zipPath);
                }
            }
        }

        [Fact]
        public void TheFtpProxyUploadsListsRenamesDownloadsAndDeletes()
        {
            var ftp = new Chilkat.Ftp2 { ConnectTimeout = 0, DirListingCharset = "utf-8", Port = 21 };
            string folder = "count-" + Guid.NewGuid().ToString("N");
            string local = Path.Combine(Path.GetTempPath(), folder + ".txt");
            File.WriteAllText(local, "aisle 4: 12 crates");
            using (var proxy = ProxyTests.Behind<FtpItem>("ftp", ftp))
            {
                try
                {
                    proxy.Host = "localhost";
                    proxy.UserName = "ftpclerk";
                    proxy.Password = "ftpclerk-local";
                    proxy.Port = 2121;
                    Assert.True(proxy.Connect());
                    Assert.True(proxy.CreateDirectory(folder));
                    Assert.True(proxy.ChangeDirectory(folder));
                    Assert.True(proxy.UploadFile(local, "count.txt"));
                    Assert.True(proxy.UploadStringToFile("größe", "notes.txt"));
                    Assert.True(proxy.RenameRemoteFile("count.txt", "aisle4.txt"));

                    Assert.Equal(2, proxy.GetDirectoryCount());
                    Assert.Equal(new[] { "aisle4.txt", "notes.txt" }, new[] { proxy.GetFileName(0), proxy.GetFileName(1) }.OrderBy(n => n));
                    Assert.True(proxy.DownloadRemoteFile("aisle4.txt", local));
                    Assert.Equal("aisle 4: 12 crates", File.ReadAllText(local));
                    Assert.True(proxy.DownloadRemoteFile("notes.txt", local));
                    Assert.Equal("größe", File.ReadAllText(local));
                    Assert.True(proxy.DeleteRemoteFile("notes.txt"));
                    Assert.Equal(1, proxy.GetDirectoryCount());
                    Assert.False(proxy.DownloadRemoteFile("notes.txt", local));
                }
                finally
                {
                    proxy.ChangeDirectory("/");
                    proxy.DeleteRemoteDirectory(folder);
                    File.Delete(local);
                }
            }
        }

        [Fact]
        public void TheSmtpProxySendsAMessageThatArrivesWithItsRecipientsSubjectAndBody()
        {
            string subject = "Stock count " + Guid.NewGuid().ToString("N");
            var smtp = ProxyTests.Behind<SmtpAccount>("account", new Chilkat.MailMan());
            smtp.Host = "localhost";
            smtp.Port = 25;
            smtp.UserName = "mailclerk";
            smtp.Password = "mailclerk-local";
            EmailMessage email = Message(new Chilkat.Email());
            email.FromEmail = "store@localhost";
            email.Name = "Store 12";
            email.Subject = subject;
            email.Message = "Counted {qty} crates.";
            email.RepacePattern("{qty}", "12");
            email.AddRecipient("Clerk", Mailbox);
            email.AddCc("Manager", "manager@localhost");

            Assert.True(smtp.SendEmail(email));
            Assert.True(smtp.CloseConnection());

            using (var imap = new MailKit.Net.Imap.ImapClient())
            {
                imap.Connect("localhost", 143, MailKit.Security.SecureSocketOptions.None);
                imap.Authenticate("mailclerk", "mailclerk-local");
                imap.Inbox.Open(MailKit.FolderAccess.ReadWrite);
                MailKit.UniqueId uid = imap.Inbox.Search(MailKit.Search.SearchQuery.SubjectContains(subject)).Single();
                MimeMessage arrived = imap.Inbox.GetMessage(uid);
                imap.Inbox.AddFlags(uid, MailKit.MessageFlags.Deleted, new System.Collections.Generic.HashSet<string>(), true);
                imap.Inbox.Expunge();
                Assert.Equal("Store 12 store@localhost", arrived.From.Mailboxes.Single().Name + " " + arrived.From.Mailboxes.Single().Address);
                Assert.Equal(Mailbox, arrived.To.Mailboxes.Single().Address);
                Assert.Equal("manager@localhost", arrived.Cc.Mailboxes.Single().Address);
                Assert.Equal("Counted 12 crates.", arrived.TextBody.Trim());
            }
        }

        [Fact]
        public void ThePop3ProxyCountsReadsAndDeletesTheMailbox()
        {
            string subject = "Delivery " + Guid.NewGuid().ToString("N");
            Deliver(subject);
            var account = new Chilkat.MailMan();
            var pop3 = ProxyTests.Behind<Pop3Account>("account", account);
            pop3.Host = "localhost";
            pop3.UserName = "mailclerk";
            pop3.Password = "mailclerk-local";
            int count = pop3.EmailCount();

            // Each message read becomes an EmailMessage proxy, whose own constructor runs the refused licence check;
            // behind it the messages are the ones GetAllEmails reads.
            Assert.Equal("Proxy licensing failed", Assert.Throws<Exception>(() => pop3.GetAllEmails()).Message);
            Chilkat.EmailBundle bundle = account.CopyMail();
            var read = Enumerable.Range(0, bundle.MessageCount).Select(i => Message(bundle.GetEmail(i))).ToList();
            EmailMessage delivered = read.Single(m => m.Subject == subject);

            Assert.True(count >= 1);
            Assert.Equal(count, read.Count);
            Assert.Equal("Counted 12 crates.", delivered.GetTextBody().Trim());
            Assert.Equal(Mailbox, delivered.GetRecipient(0));
            Assert.True(pop3.DeleteEmail(delivered));
            Assert.Equal(count - 1, pop3.EmailCount());
            Assert.True(pop3.GetAndDeleteAllEmails());
            Assert.Equal(0, pop3.EmailCount());
        }

        [Fact]
        public void TheImapProxyFlagsCopiesAndDeletesAFetchedMessage()
        {
            string subject = "Order " + Guid.NewGuid().ToString("N");
            string kept = "Kept-" + Guid.NewGuid().ToString("N");
            Deliver(subject);
            var account = new Chilkat.Imap();
            var imap = ProxyTests.Behind<ImapAccount>("account", account);
            imap.Host = "localhost";
            imap.Username = "mailclerk";
            imap.Password = "mailclerk-local";
            Assert.True(imap.Connect());
            try
            {
                Assert.True(imap.CreateMailbox(kept));
                Assert.Equal("Proxy licensing failed", Assert.Throws<Exception>(() => imap.SearchEmails("SUBJECT \"" + subject + "\"")).Message);
                Chilkat.EmailBundle bundle = account.FetchBundle(account.Search("SUBJECT \"" + subject + "\"", true));
                EmailMessage order = Message(bundle.GetEmail(0));

                Assert.Equal(1, bundle.MessageCount);
                Assert.Equal(subject, order.Subject);
                Assert.Equal(0, imap.GetEmailFlagValue(order, "SEEN"));
                Assert.True(imap.SetEmailFlagSeen(order));
                Assert.Equal(1, imap.GetEmailFlagValue(order, "SEEN"));
                Assert.True(imap.CopyEmailToMailbox(order, kept));
                Assert.True(imap.DeleteEmail(order));
                Assert.Equal(0, account.FetchBundle(account.Search("SUBJECT \"" + subject + "\"", true)).MessageCount);
                Assert.True(imap.SelectMailbox(kept));
                Assert.Equal(1, imap.MessageCount);
                Assert.Equal(kept, imap.GetSelectedMailbox());
            }
            finally
            {
                imap.SelectMailbox("Inbox");
                imap.DeleteMailbox(kept);
                imap.Disconnect();
            }
        }
    }
}
