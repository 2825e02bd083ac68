/*
 * Binds each interface the application resolves to the concrete class that implements it, by
 * calling TypeRepository.Register once per pair, always with false as the second argument. The
 * pairs are: the document module service; a view model and a module for each document kind (video,
 * mindmap, diagram, graphic, kanban, PDF, word, spreadsheet); the event publisher; the library
 * list and connection; and the database connection. Lookups through TypeRepository for these
 * interfaces depend on MapClasses having run first.
 */
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.Modules;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.Diagram.Documents.Modules;
using QuabeRa.Diagram.Documents.ViewModels;
using QuabeRa.Data;
using QuabeRa.Data.VistaDb;
using QuabeRa.Kanban.Interfaces;
using QuabeRa.Kanban.Modules;
using QuabeRa.Kanban.ViewModels;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Pdf.Modules;
using QuabeRa.Pdf.ViewModels;
using QuabeRa.Spreadsheet.Interfaces;
using QuabeRa.Spreadsheet.Modules;
using QuabeRa.Spreadsheet.ViewModels;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Word.Interfaces;
using QuabeRa.Word.Modules;
using QuabeRa.Xtreme.Common.Helper;
using QuabeRa.Xtreme.Common.Services;
using QuabeRa.Xtreme.Common.ViewModels;

namespace QuabeRa.Xtreme.Common.Builder
{
    public class RepositoryBuilder
    {
        /// <summary>
        /// Static and stateless, so every call repeats the same registrations in the same order.
        /// What a second call, or an interface that is already registered, leads to is up to
        /// TypeRepository.Register.
        /// </summary>
        public static void MapClasses()
        {
            TypeRepository.Register<IDocumentModuleService>(typeof(DocumentModuleService), false);

            TypeRepository.Register<IVideoModuleViewModel>(typeof(VideoModuleViewModel), false);
            TypeRepository.Register<IVideoModule>(typeof(VideoModule), false);

            TypeRepository.Register<IMindmapViewModel>(typeof(MindmapModuleViewModel), false);
            TypeRepository.Register<IMindmapModule>(typeof(MindmapModule), false);

            TypeRepository.Register<IDiagramViewModel>(typeof(DiagramModuleViewModel), false);
            TypeRepository.Register<IDiagramModule>(typeof(DiagramModule), false);

            TypeRepository.Register<IGraphicViewModel>(typeof(GraphicModuleViewModel), false);
            TypeRepository.Register<IGraphicModule>(typeof(GraphicImageModule), false);

            TypeRepository.Register<IKanbanBoardViewModel>(typeof(KanbanViewModel), false);
            TypeRepository.Register<IKanbanModule>(typeof(KanbanModule), false);

            TypeRepository.Register<IPdfViewModel>(typeof(PdfModuleViewModel), false);
            TypeRepository.Register<IPdfModule>(typeof(PdfModule), false);

            TypeRepository.Register<IWordModuleViewModel>(typeof(DocumentWordModuleViewModel), false);
            TypeRepository.Register<IWordModule>(typeof(WordDocumentModule), false);

            TypeRepository.Register<ISpreadsheetModuleViewModel>(typeof(SpreadsheetModuleViewModel), false);
            TypeRepository.Register<ISpreadsheetModule>(typeof(SpreadsheetModule), false);

            TypeRepository.Register<IEventPublisher>(typeof(EventPublisher), false);

            TypeRepository.Register<ILibraryListViewModel>(typeof(LibraryListViewModel), false);
            TypeRepository.Register<ILibraryConnection>(typeof(LibraryConnectionHelper), false);

            // VistaConnection is registered twice, under IConnection (written with its full
            // namespace) and under IDatabaseTools, so both interfaces map to the same class.
            // Whether they share one instance depends on TypeRepository.
            TypeRepository.Register<QuabeRa.Data.Interfaces.IConnection>(typeof(VistaConnection), false);
            TypeRepository.Register<IDatabaseTools>(typeof(VistaConnection), false);

        }
    }
}
