/*
 * Contract for a control whose web address can be read or set.
 */
namespace QuabeRa.ModuleBase.Documents.Interfaces
{
	public interface IUrlControl
	{
		string Url { get; set; }
	}
}
