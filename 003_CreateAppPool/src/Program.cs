/*
 * Creates an IIS application pool, named by the first command-line argument, through the IIS ADSI
 * provider, and leaves any existing pool with that name untouched. Children.Find checks for the
 * pool, and any exception from it is taken to mean the pool is absent. A new pool gets auto-start
 * and an identity type, then CommitChanges writes it.
 */
using System;
using System.DirectoryServices;

namespace CreateAppPool
{
	class Program
	{
		static void Main(string[] args)
		{
			// Create app pool if it doesn't already exist
			if (args.Length == 0)
			{
				Console.WriteLine("Specify appPoolName as only command line param");
				return;
			}
			string appPoolName = args[0];
			if (appPoolName == string.Empty)
			{
				Console.WriteLine("Specify appPoolName as only command line param");
				return;
			}
			Console.WriteLine(string.Format("Checking app pool '{0}'", appPoolName));

			DirectoryEntry rootEntry = new DirectoryEntry("IIS://localhost/w3svc/AppPools");

			DirectoryEntry appPoolEntry = null;
			string appPoolClassName;
			bool createAppPool = false;
			try
			{
				// Find throws when no matching child exists, so the catch block below is the path
				// that leads to creation.
				appPoolEntry = rootEntry.Children.Find(appPoolName, "IIsApplicationPool");
				appPoolClassName = appPoolEntry.Name;
				Console.WriteLine(string.Format("App pool '{0}' already created - will not modify", appPoolName));
			}
			catch (Exception)
			{
				createAppPool = true;
				Console.WriteLine(string.Format("App pool '{0}' does not exist", appPoolName));
			}

			if (!createAppPool)
				return;

			Console.WriteLine(string.Format("Creating App pool '{0}'", appPoolName));
			appPoolEntry = rootEntry.Children.Add(appPoolName, "IIsApplicationPool");
			appPoolEntry.InvokeSet("AppPoolAutoStart", new object[] { true });
			// Set identity to 0 - Local System
			appPoolEntry.InvokeSet("AppPoolIdentityType", new object[] { 0 });

			// The new entry and its InvokeSet values are held on the DirectoryEntry until
			// CommitChanges saves them to IIS.
			appPoolEntry.CommitChanges();
			Console.WriteLine("Done.");
		}
	}
}
