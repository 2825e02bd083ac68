// Stand-in for an OAuth sign-in server: OAuthServer.exe [PREFIX] answers until Enter is pressed (see SignInServer).
using System;

namespace OAuthServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:5090/";
            using (var server = new SignInServer(Console.WriteLine))
            {
                server.Start(prefix);
                Console.WriteLine("OAuth sign-in (stand-in, refuses every sign-in) on " + prefix);
                Console.ReadLine();
            }
            return 0;
        }
    }
}
