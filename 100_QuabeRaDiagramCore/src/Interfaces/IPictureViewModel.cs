/*
 * Extends the graphic view model with open and save-as availability and selection locking. Several
 * members repeat inherited graphic declarations, and one implementing method satisfies each
 * repeated pair.
 */
using System.Windows;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IPictureViewModel : IGraphicViewModel, ILockingService
    {
        void Open();

       bool IsOpenEnabled();

        bool IsSaveAsEnabled();

        void ShowNotes();

        void CircleToolEnabled();

        bool IsCircleToolEnabled();

        void RoundRectToolEnabled();

        bool IsRoundRectToolEnabled();

        void ArrowToolEnabled();

        bool IsArrowToolEnabled();

        void ScreenShotToolEnabled();

        void EditDocumentImage();
    }
}
