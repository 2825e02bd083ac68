using DevExpress.XtraEditors;
using QuabeRa.Commands;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Diagram.Core.Commands
{
    /// <summary>
    /// Диаграмма команд
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class DiagramCommandControlBase<T> : CommandControl<T> where T : class 
    {
        public DiagramCommandControlBase(T source) : base(source)
        {

        }
        /// <summary>
        ///  Обращение в папке картинок
        /// </summary>
        protected override string ImageResourcePrefix => "QuabeRa.Diagram.Core.Images";

        /// <summary>
        /// Используемая библиотека картинок
        /// </summary>
        public override bool UseSvgImages => WindowsFormsSettings.AllowDefaultSvgImages==DevExpress.Utils.DefaultBoolean.True;

    }
    /// <summary>
    /// Базовая команда
    /// </summary>
    public abstract class DiagramCommandBase : DiagramCommandControlBase<IDiagramViewModelBase>
    {
        public DiagramCommandBase(IDiagramViewModelBase diagram) : base(diagram)
        {
        }
    }
    /// <summary>
    /// Командв в модуле
    /// </summary>
    public abstract class DiagramCommandModuleBase : DiagramCommandControlBase<IDiagramViewModel>
    {
        public DiagramCommandModuleBase(IDiagramViewModel diagram) : base(diagram)
        {
        }
    }
}
