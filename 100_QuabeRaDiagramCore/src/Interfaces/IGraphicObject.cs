/*
 * Describes a stored graphic document with its height, width, DPI and raw background image bytes.
 * It layers these on the diagram, module object, clone, data and note contracts.
 */
using QuabeRa.Core.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using INoteObject = QuabeRa.ModuleBase.Interfaces.INoteObject;

namespace QuabeRa.Diagram.Core.Interfaces
{
    #region IGraphicObject

    public interface IGraphicObject : IDiagram, IModuleViewModelObject, IModuleCloneable, IDataObject, INoteObject
    {
        double GraphicHeight { get; set; }

        double GraphicWidth { get; set; }

        double Dpi { get; set; }

        byte[] BackgroundImage { get; set; }
    }

    #endregion
}
