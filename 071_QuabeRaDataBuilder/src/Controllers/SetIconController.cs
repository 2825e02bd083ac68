/*
 * Sets the main window's icon each time its template changes. It prefers the icon path of the
 * registered software and falls back to icon.ico in the startup folder; when neither file exists,
 * the icon stays as it was. The handler is attached on activation and detached on deactivation,
 * and any exception, such as a template that is not a Form or an unreadable icon file, is
 * swallowed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp;

using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;


namespace QuabeRa.DataBuilder.Controllers
{
	public class SetIconController : WindowController
	{
		#region Fields

		private System.ComponentModel.IContainer components;

		#endregion Fields

		#region Constructors

		public SetIconController()
		{
			InitializeComponent();
			TargetWindowType = WindowType.Main;
		}

		#endregion Constructors

		#region Methods

		protected override void OnActivated()
		{
			base.OnActivated();
			Frame.TemplateChanged += Frame_TemplateChanged;
		}

		private void Frame_TemplateChanged(object sender, EventArgs e)
		{
			try
			{
				var form = (Form)Frame.Template;
				var iconPath = TypeRepository.GetItem<ISoftware>().Software.IconPath;
				if (File.Exists(iconPath))
				{
					form.Icon = new System.Drawing.Icon(iconPath);
				}
				else
				{
					iconPath = $"{System.Windows.Forms.Application.StartupPath}\\{"icon.ico"}";
					if (File.Exists(iconPath))
					{
						form.Icon = new System.Drawing.Icon(iconPath);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		protected override void OnDeactivated()
		{
			Frame.TemplateChanged -= Frame_TemplateChanged;
			base.OnDeactivated();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion Methods
	}
}
