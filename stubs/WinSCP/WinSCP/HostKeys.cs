// Stand-in for WinSCP's .NET assembly, which no registry serves: the host keys that AcceptNew sessions have met, kept in
// the user's application data so that a later session to the same host must present the same key.
using System;
using System.IO;
using System.Linq;

namespace WinSCP
{
    internal static class HostKeys
    {
        static readonly string StorePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WinSCP", "hostkeys.txt");

        public static bool Trust(SshHostKeyPolicy policy, string host, string fingerprint)
        {
            if (policy == SshHostKeyPolicy.GiveUpSecurityAndAcceptAny) return true;
            lock (StorePath)
            {
                var known = File.Exists(StorePath)
                    ? File.ReadAllLines(StorePath).Select(l => l.Split(' ')).Where(p => p.Length == 2 && p[0] == host).Select(p => p[1]).FirstOrDefault()
                    : null;
                if (known != null) return known == fingerprint;
                if (policy != SshHostKeyPolicy.AcceptNew) return false;
                Directory.CreateDirectory(Path.GetDirectoryName(StorePath));
                File.AppendAllText(StorePath, host + " " + fingerprint + Environment.NewLine);
                return true;
            }
        }
    }
}
