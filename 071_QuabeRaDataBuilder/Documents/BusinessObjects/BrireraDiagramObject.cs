using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;

namespace Brirera.Documents.BusinessObjects
{
	/// <summary>
	/// The persistent base of a designed diagram form (FormObjectType.Diagram): the class that
	/// 068's FormClassBuilder generates for such a form derives from it.
	/// </summary>
	public class BrireraDiagramObject : CalneMex
	{
		public BrireraDiagramObject(Session session) : base(session) { }
	}
}
