// Stand-in for nsoftware InQB, which no registry serves: a QuickBooks object of any kind, given as qbXML.
using System;

namespace nsoftware.InQB
{
	public class EQBObject : QBComponent
	{
		public EQBObject() : base("QBObject", "ID")
		{
		}
	}
}
