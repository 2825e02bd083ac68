/*
 * Shows a dialog for entering one Kanban task inside an existing board. The whole client area is
 * filled by a KanbanEditDialog, and the board's label categories are passed to it. Each public
 * property reads and writes that dialog directly, so the form keeps no copy of the task data.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeRa.Core.Helpers;
using QuabeRa.Office.Kanban;
using QuabeRa.Kanban.Controls;

namespace QuabeRa.Kanban.Forms
{
    public class KanbanTaskForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor and docked to fill the form, so the properties below can only
        /// be used after construction.
        /// </summary>
        private KanbanEditDialog control;
        private KanbanToDoCollection checkItems;
        private IContainer components = null;

        /// <summary>
        /// The board is read once, here, for its label categories, and later changes to that
        /// board's categories are not pushed into the dialog.
        /// </summary>
        public KanbanTaskForm(KanbanBoard project)
        {
            // The designer layout runs first so the dialog is added to a form that already has its
            // size and scaling.
            InitializeComponent();
            FormHelper.SetIcon(this);
            control = new KanbanEditDialog();
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            control.LabelCategories = project.LabelCategories;
        }

        /// <summary>
        /// The getter returns whatever the dialog holds at that moment, so after the form closes it
        /// gives the text as the user last edited it.
        /// </summary>
        public string Title
        {
            get { return control.Title; }
            set { control.Title = value; }
        }

        public string Description
        {
            get { return control.Description; }
            set { control.Description = value; }
        }

        public string Label
        {
            get { return control.Label; }
            set { control.Label = value; }
        }

        public DateTime FinishBy
        {
            get { return control.FinishBy; }
            set { control.FinishBy = value; }
        }

        public KanbanToDoCollection CheckItems
        {
            get { return control.CheckItems; }
            set { control.CheckItems = value; }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds parts, so in that case only the base
            // class disposes anything.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(407, 406);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KanbanTaskForm";
            ShowIcon = false;
            ResumeLayout(false);
        }

        #endregion
    }
}
