/*
 * Hands out two folder paths for an instance: a data folder under the given root and a per-user
 * folder named after the instance type. Each folder is created when its property is read.
 */
using System.IO;

namespace CydeRex
{
	public class Directories
	{
		private InstanceType _instanceType;
		private string _rootPath = null;
		public Directories(string rootPath, InstanceType instanceType)
		{
			_rootPath = rootPath;
			_instanceType = instanceType;
		}

		public string InstanceData
		{
			get
			{
				// The check and creation run on every read, so a folder removed between reads is
				// recreated; ConsoleApp reads connections.json from here.
				string idata = Path.Combine(_rootPath, "data");
				if (!Directory.Exists(idata))
					Directory.CreateDirectory(idata);
				return idata;
			}
		}

		/// <summary>
		/// Builds the path %USERPROFILE%\CydeRex\&lt;instance type&gt;, creating each level in
		/// turn.
		/// </summary>
		public string UserData
		{
			get
			{
				//userprofile\CydeRex\INSTANCETYPE
				string udata = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "CydeRex");
				if (!Directory.Exists(udata))
					Directory.CreateDirectory(udata);
				udata = Path.Combine(udata, _instanceType.ToString());
				if (!Directory.Exists(udata))
					Directory.CreateDirectory(udata);
				return udata;
			}
		}

	}
}
