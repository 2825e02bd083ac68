/*
 * Edits a label or sign design record in a dialog and handles save commands from a report designer
 * panel. When the form loads it fills the label-size lookup, copies the record's fields into the
 * editors, and locks name and type for records that already exist. On OK it validates, rejects a
 * duplicate type and name for new records, and writes the editor values back into the same record
 * object. SaveCommandHandler takes the designer's save commands and puts the layout either in a
 * memory stream, which the caller reads through ReportLayoutStream when IsDirty is true, or in a
 * file the user picks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WELVANIX;
using WELVANIX.Common;
using WELVANIX.Data;
using WELVANIX.Reports;
using WELVANIX.UI;

using CydeRex.Shared.Biz;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared
{
	public partial class LabelReportDefForm : Form
	{
		/// <summary>
		/// The record is changed in place on OK, so the caller sees the edits through its own
		/// reference or through Report.
		/// </summary>
		private LabelReportDefEntity _report;

		public LabelReportDefEntity Report
		{
			get { return _report; }
			set { _report = value; }
		}

		public LabelReportDefForm( LabelReportDefEntity report )
		{
			InitializeComponent( );
			_report = report;
		}

		private void LabelReportDefForm_Load( object sender, EventArgs e )
		{
			// Load the label types
			LabelTypeService labelTypeService = new LabelTypeService( );
			// The lookup's source is filled before its EditValue is set, so the stored LabelSize
			// can be shown by its description.
			this.labelSizeLookupEdit.Properties.DataSource = labelTypeService.GetAll( );

			// Load the data
			this.reportNameTextEdit.EditValue = _report.ReportName;
			this.outputTypeRadioGroup.EditValue = _report.OutputType;
			this.labelSizeLookupEdit.EditValue = _report.LabelSize;
			this.rowsPerPageTextEdit.EditValue = _report.RowsPerPage;
			this.colsPerPageTextEdit.EditValue = _report.ColsPerPage;
			this.disabledCheckEdit.EditValue = _report.Disabled;

			// Disable name and type if not new
			if ( !_report.IsNew )
			{
				// Name and type form the duplicate-check key and are copied back only for new
				// records, so they stay fixed once a record exists.
				this.reportNameTextEdit.Properties.ReadOnly = true;
				this.outputTypeRadioGroup.Properties.ReadOnly = true;
			}
		}


		private void LabelReportDefForm_Shown( object sender, EventArgs e )
		{
			// Set focus
			if ( _report.IsNew )
				this.reportNameTextEdit.Focus( );
			else
				this.labelSizeLookupEdit.Focus( );
		}


		private void okButton_Click( object sender, EventArgs e )
		{
			// The provider runs in Manual mode, so its rules run only here: name and label size
			// must not be blank, and rows and columns must be greater than 0. If any rule fails,
			// the dialog stays open.
			if ( !this.dxValidationProvider1.Validate( ) )
				return;

			// prevent entry of duplicate name:
			if ( _report.IsNew )
			{
				LabelReportDefService service = new LabelReportDefService( );
				// A result that is not new means a stored record already has this type and name.
				// For example, a new "Sign" named "Promo" when one already exists brings up the
				// warning and the form stays open.
				LabelReportDefEntity report = service.GetByTypeAndName( outputTypeRadioGroup.EditValue.ToString( ), reportNameTextEdit.Text );
				if ( !report.IsNew )
				{
					Messenger.Warn( "That name is in use.  Choose a different name", this );
					return;
				}
				// Copy the edit values for new reports:
				_report.ReportName = (string)this.reportNameTextEdit.EditValue;
				_report.OutputType = (string)this.outputTypeRadioGroup.EditValue;
			}

			// Copy over the new edit values
			_report.LabelSize = (string)this.labelSizeLookupEdit.EditValue;
			// A blank editor gives 1, so a blank Cols/Page field saves 1 column.
			_report.RowsPerPage = MathUtils.IfNull( this.rowsPerPageTextEdit.EditValue, (short)1 );
			_report.ColsPerPage = MathUtils.IfNull( this.colsPerPageTextEdit.EditValue, (short)1 );
			_report.Disabled = this.disabledCheckEdit.Checked;

			// Inform user we're OK
			this.DialogResult = DialogResult.OK;
			// Values are copied back only on this path, so Cancel leaves the record unchanged.
			this.Close( );
		}

	}


	public class SaveCommandHandler : DevExpress.XtraReports.UserDesigner.ICommandHandler
	{
		private DevExpress.XtraReports.UserDesigner.XRDesignPanel _panel;
		private System.IO.MemoryStream _stream = null;
		private Form _parentForm = null;
		private string _defaultSaveFilename = null;
		public string DefaultSaveFilename
		{
			get { return _defaultSaveFilename; }
			set { _defaultSaveFilename = value; }
		}

		// to access saved layout memory stream
		public System.IO.MemoryStream ReportLayoutStream
		{
			get { return _stream; }
		}

		/// <summary>
		/// True when ReportLayoutStream holds a layout saved from the designer. A save to file sets
		/// it back to false.
		/// </summary>
		private bool _isDirty = false;
		public bool IsDirty
		{
			get { return _isDirty; }
			set { _isDirty = value; }
		}

		public SaveCommandHandler( DevExpress.XtraReports.UserDesigner.XRDesignPanel panel, Form parentForm, string defaultSaveFilename )
		{
			this._panel = panel;
			this._parentForm = parentForm;
			// defaultSaveFilename must not be null, because it is trimmed here.
			this._defaultSaveFilename = defaultSaveFilename.Trim( );
		}

		public virtual void HandleCommand( DevExpress.XtraReports.UserDesigner.ReportCommand command, object[] args )
		{
			if ( command == DevExpress.XtraReports.UserDesigner.ReportCommand.SaveAndCloseEditor )
			{
				this.SaveToStream( );
			}

			if ( command == DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs )
			{
				// Any answer other than No saves to the stream.
				DialogResult result = Messenger.AskYesNo( "Save report to database?\r\n\r\nChoose 'No' to save to a file.", _parentForm );
				if ( result == DialogResult.No )
				{
					bool saveResult = this.SaveToFile( );
					if ( !saveResult )
						return;
				}
				else
				{
					this.SaveToStream( );
				}
			}

		}

		private void SaveToStream( )
		{
			// Each save makes a new stream, which replaces the earlier layout.
			_stream = new System.IO.MemoryStream( );
			this._panel.Report.SaveLayout( _stream );
			_panel.ReportState = DevExpress.XtraReports.UserDesigner.ReportState.Saved;
			IsDirty = true;
		}

		private bool SaveToFile( )
		{
			System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog( );
			saveFileDialog.AddExtension = true;
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.DefaultExt = "repx";
			saveFileDialog.Filter = "Report Files|*.repx|All Files|*.*";
			saveFileDialog.InitialDirectory = Environment.GetFolderPath( Environment.SpecialFolder.MyComputer );
			saveFileDialog.FileName = _defaultSaveFilename;
			DialogResult result = saveFileDialog.ShowDialog( _parentForm );
			// If the user cancels, the method returns false and IsDirty is not changed.
			if ( result == System.Windows.Forms.DialogResult.Cancel )
				return false;
			else
			{
				this._panel.Report.SaveLayout( saveFileDialog.FileName );
				IsDirty = false;
				return true;
			}
		}

		public bool CanHandleCommand( DevExpress.XtraReports.UserDesigner.ReportCommand command, ref bool useNextHandler )
		{
			bool result = false;
			if ( command == DevExpress.XtraReports.UserDesigner.ReportCommand.SaveAndCloseEditor )
				result = true;

			if ( command == DevExpress.XtraReports.UserDesigner.ReportCommand.SaveFileAs )
				result = true;

			// Only the two save commands are claimed. Every other command goes on to the next
			// handler.
			useNextHandler = !result;
			return result;
		}

	}
}
