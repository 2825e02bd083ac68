/*
 * Document view model that adds a New operation and access to its XAF IObjectSpace.
 */
using DevExpress.ExpressApp;
using DevExpress.XtraBars;

namespace QuabeRa.Word.Interfaces {
	public interface IXafDocumentViewModel : IDocumentViewModel {
		void New();
		IObjectSpace ObjectSpace { get; }
	}
}
