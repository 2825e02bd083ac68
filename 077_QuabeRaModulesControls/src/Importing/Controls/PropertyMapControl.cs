using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Helper;

namespace QuabeRa.Modules.Controls.Importing.Controls
{
    /// <summary>
    /// The import wizard's column chooser: a row for each field of the class that a file column
    /// can fill, where the user picks the file column for it. The chosen columns become the
    /// template's property maps.
    /// </summary>
    public class PropertyMapControl : XtraUserControl
    {
        private readonly VGridControl vgridColumnChooser = new VGridControl { Dock = DockStyle.Fill, LayoutStyle = LayoutViewStyle.SingleRecordView, RowHeaderWidth = 150, RecordWidth = 150 };
        private readonly RepositoryItemComboBox cmboValues = new RepositoryItemComboBox();
        private ImportHelper importHelper;

        public PropertyMapControl()
        {
            vgridColumnChooser.RepositoryItems.Add(cmboValues);
            Controls.Add(vgridColumnChooser);
        }

        /// <summary>
        /// One row for each public persistent field, named by its caption. Keys, hidden fields,
        /// binary data, type markers, files, collections and associations get no row.
        /// </summary>
        public void LoadClassProperties(XPClassInfo info)
        {
            vgridColumnChooser.Rows.Clear();
            foreach (XPMemberInfo member in info.PersistentProperties)
            {
                if (member.IsKey || !member.IsPublic || member.IsCollection || member.IsAssociation || member.IsAggregated
                    || member.StorageType == typeof(byte[]) || member.StorageType == typeof(XPObjectType)
                    || member.StorageType == typeof(DevExpress.Persistent.BaseImpl.FileData)
                    || (member.FindAttributeInfo(typeof(BrowsableAttribute)) as BrowsableAttribute)?.Browsable == false)
                    continue;
                var row = new EditorRow { Name = member.Name, Tag = member.Name };
                row.Properties.Caption = (member.FindAttributeInfo(typeof(CustomAttribute)) as CustomAttribute)?.Value ?? member.Name;
                row.Properties.RowEdit = cmboValues;
                vgridColumnChooser.Rows.Add(row);
            }
        }

        /// <summary>
        /// Offers the columns the helper read from the file; the blank entry leaves a field
        /// unfilled.
        /// </summary>
        public void LoadFileColumns(ImportHelper helper)
        {
            importHelper = helper;
            cmboValues.Items.Clear();
            cmboValues.Items.Add(string.Empty);
            cmboValues.Items.AddRange(helper.Columns.ToArray());
        }

        /// <summary>
        /// Puts the chosen columns into the template's property maps, a map for each field that has
        /// a column. Throws when a chosen column is not one of the file's.
        /// </summary>
        public void UpdateMappings()
        {
            vgridColumnChooser.CloseEditor();
            var maps = new List<PropertyMap>();
            foreach (BaseRow row in vgridColumnChooser.Rows)
            {
                string column = row.Properties.Value as string;
                if (string.IsNullOrEmpty(column))
                    continue;
                int index = importHelper.Columns.IndexOf(column);
                if (index < 0)
                    throw new InvalidOperationException(string.Format("The file has no column \"{0}\" for {1}.", column, row.Properties.Caption));
                maps.Add(new PropertyMap { Index = index, PropertyName = (string)row.Tag });
            }
            importHelper.Template.PropertyMaps = maps;
        }
    }
}
