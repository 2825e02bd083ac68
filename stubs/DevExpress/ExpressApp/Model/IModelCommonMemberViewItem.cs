// Stand-in for DevExpress, which no registry serves: the settings of a member that its view items (property editors, list columns) are shown with.
using System;

namespace DevExpress.ExpressApp.Model
{
    public interface IModelCommonMemberViewItem : IModelNode
    {
        string Caption { get; set; }

        Type PropertyEditorType { get; set; }

        int MaxLength { get; set; }

        int RowCount { get; set; }

        string EditMask { get; set; }

        string DisplayFormat { get; set; }

        string PredefinedValues { get; set; }

        bool ImmediatePostData { get; set; }

        bool AllowEdit { get; set; }

        string ImageForTrue { get; set; }

        string ImageForFalse { get; set; }

        string CaptionForTrue { get; set; }

        string CaptionForFalse { get; set; }
    }
}
