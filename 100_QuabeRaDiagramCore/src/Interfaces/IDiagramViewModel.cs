/*
 * Declares the commands a diagram editor view model offers on top of its base editing contract.
 * These cover gallery, snapping and ruler toggles, locking, alignment, z-order, grouping,
 * rotation, sizing, nudging and drawing tools, plus access to the hosting control and the diagram
 * data. Many actions come with a bool query on the same theme, such as Group with CanGroup.
 */
using System.Windows.Controls;
using QuabeRa.Diagram.Core.Editors;

namespace QuabeRa.Diagram.Core.Interfaces
{
    public interface IDiagramViewModel : IDiagramViewModelBase, ILockeableViewModel
    {
        void ShowCustomizationForm();
        Control DiagramControl { get; }

        bool IsGalleryEnabled { get; set; }

        IDiagram DiagramData { get; }

        void CenterDiagram();

        bool IsSnapItemsEnabled { get; set; }

        bool IsSnapGridEnabled { get; set; }

        bool IsVerticalRulerEnabled { get; set; }

        bool IsHorizontalRulerEnabled { get; set; }

        /// <summary>
        /// These six lock members repeat the declarations inherited from ILockeableViewModel, so
        /// one public method in an implementing class satisfies both interfaces.
        /// </summary>
        bool IsUnlockedItemsSelected();

        void UnlockSelectedItems();

        bool IsLockedItemsSelected();

        void LockSelectedItems();

        void UnlockAllItems();

        bool IsUnlockAllEnabled();

        void AlignLeft();

        void AlignRight();

        void AlignCenter();

        void AlignTop();

        void AlignBottom();

        void AlignMiddle();

        void BringToFront();

        void BringForward();

        void SendToBack();

        void SendBackwards();

        void Group();

        void Ungroup();

        /// <summary>
        /// CanGroup and CanUngroup are getter-only, so they report whether grouping is available
        /// without starting it.
        /// </summary>
        bool CanGroup { get; }

        bool CanUngroup { get; }

        void RotateCounter();

        void RotateClockwise();

        void SameSize();

        void SameHeight();

        void SameWidth();

        void NudgeUp();

        void NudgeDown();

        void NudgeRight();

        void NudgeLeft();

        void PencilToolEnabled();

        bool IsPencilToolEnabled();

        void PathToolEnabled();

        void PenToolEnabled();

        bool IsPenToolEnabled();

        bool IsPathToolEnabled();

        void ConnectorToolEnabled();

        bool IsConnectorToolEnabled();
    }
}
