/*
 * Mind map view model whose Save first asks for a name when the mind map is new and its name is
 * empty or contains Untitled, then stores the thumbnail and content, saves and commits.
 */
using System;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class MindmapModuleViewModel : MindmapViewModelBase
    {
        public MindmapModuleViewModel()
        {
        }
        public MindmapModuleViewModel(IModuleViewModelObject viewModelObject)
        : base(viewModelObject)
        {
        }

        public override void Save()
        {
            if (DiagramData.Session.IsNewObject(DiagramData))
            {
                if (string.IsNullOrEmpty(DiagramData.Name) || DiagramData.Name.Contains("Untitled"))
                {
                    Edit();
                }
            }

            // The thumbnail and content are taken before the snapshot, the undo history is cleared
            // after the object is saved, and the commit comes last.
            DiagramData.Thumbnail = GetThumbnail();
            DiagramData.Content = Diagram.Save();
            Diagram.TakeSnapshot();
            DiagramData.Save();
            Diagram.UndoRedoService.Clear();
            DiagramData.Session.CommitTransaction();
        }
    }
}
