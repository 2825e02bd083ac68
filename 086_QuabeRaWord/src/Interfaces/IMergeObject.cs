/*
 * Module object carrying a header, an order, a selection flag and content, all settable.
 */
using QuabeRa.Core.Interfaces;

namespace QuabeRa.Word.Interfaces {
	public interface IMergeObject : IModuleObject {
		string Header { get; set; }
		int Order { get; set; }
		bool IsSelected { get; set; }
		string Content { get; set; }
	}
}
