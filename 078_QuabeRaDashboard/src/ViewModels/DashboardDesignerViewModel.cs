/*
 * Designer-side view model that adds edit tracking and data-source selection on top of the shared
 * dashboard view model. It takes the designer control's history object once the dashboard is
 * initialized or its layout is loaded. It clears that history's modified flag after every load and
 * every layout write, and reads it in NeedSave. Save writes the current layout into the dashboard
 * object before the base save runs, and publishes a save event afterwards. SelectObjectSource
 * syncs the type wrappers with the user's dialog choice and adds or removes the matching data
 * sources, which are linked to wrappers only by caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DashboardCommon;
using DevExpress.DashboardWin.Native;
using DevExpress.DataAccess;
using QuabeRa.Core.Interfaces;
using QuabeRa.Dashboard.Forms;
using QuabeRa.Dashboard.Interfaces;
using QuabeRa.Dashboard.Services;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Controls;
using QuabeRa.ModuleBase.ViewModels;
using QuabeRa.Office.Dashboard;
using QuabeRa.Office.Dashboard.Interfaces;
using QuabeRa.Utils.Events;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using QuabeRa.Utils.Interfaces;
using QuabeRa.Data.Attributes;
using QuabeRa.Data.Events;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Dashboard.ViewModels
{
	public class DashboardDesignerViewModel :DashboardViewModel, IDashboardDesignerViewModel
	{
		private History editHistory;

		public DashboardDesignerViewModel()
		{
		}

		public DashboardDesignerViewModel(IModuleObject obj) : base(obj)
		{
		}

		protected History DashboardHistory => editHistory;

		protected IDashboardDesignerModule DashboardDesigner => (IDashboardDesignerModule)DashboardControl;

		public override void InitializeDashboard(IDashboardModule control)
		{
			base.InitializeDashboard(control);

			// base.InitializeDashboard may already have set the history through LoadTemplate; this
			// covers the case where no dashboard object was attached yet, so LoadTemplate did not
			// run.
			if (editHistory == null)
			{
				editHistory = DashboardDesigner.DashboardHistory;
			}
		}

		
		#region Save
		public override bool NeedSave
		{
			get
			{
				// Any of three sources marks the document dirty: the designer history, the
				// control's own flag, or the base view model's state.
				if (editHistory.IsModified)
				{
					return true;
				}
				if (DashboardControl != null && DashboardControl.IsModified)
				{
					return true;
				}
				return base.NeedSave;
			}
		}

		public override void Save()
		{
			// An unnamed dashboard is first opened in the edit popup before it is saved.
			if (DashboardObject.Name.IsNullOrEmpty())
			{
				Edit();
			}

			// The layout XML must be written into the object before base.Save, otherwise the
			// stored object keeps the previous layout; this also resets the history's modified
			// flag.
			UpdateTemplateXml();
			base.Save();
			EventPublisher.SendEvent(new SaveObjectEvent(DashboardObject));
		}
		public void SaveAndClose()
		{
			Save();
			QueryCanClose();
		}

		#endregion

		#region Overrides

		public override bool CanDelete()
		{
			// A dashboard that has not been stored yet cannot be deleted.
			return !IsNew();
		}
		public override bool CanEdit()
		{
			return true;
		}
		protected override void LoadTemplate()
		{
			base.LoadTemplate();
			if (editHistory == null)
			{
				editHistory = ((IDashboardDesignerModule)DashboardControl).DashboardHistory;
			}
			// Loading a layout is not a user edit, so the flag is reset to keep NeedSave false
			// right after a load.
			editHistory.IsModified = false;
		}
		protected override void UpdateTemplateXml()
		{
			base.UpdateTemplateXml();
			editHistory.IsModified = false;
		}
		#endregion

		#region Select Datasource
		/// <summary>
		/// Let the user select the datasource repository tu use
		/// </summary>
		public virtual void SelectObjectSource()
		{
			using var form = new ObjectDataSelectionForm(DashboardService.DashboardTypeItems);
			DialogResult dialogResult = form.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				Dashboard.BeginUpdate();
				List<Type> checkedItems = form.ItemsChecked;
				// These are the wrappers whose type the user unchecked; an empty selection removes
				// every wrapper.
				ITypeWrapper[] toRemove = DashboardTypes.Where(c => !checkedItems.Any(d => d == c.Type)).ToArray();
				for (int i = 0; i < toRemove.Length; i++)
				{
					ITypeWrapper wrapper = toRemove[i];
					DashboardTypes.Remove(wrapper);
					// A data source matches a wrapper when its name equals the wrapper caption,
					// the same key used when sources are added below and in the data-loading
					// handler.
					IDashboardDataSource dataSource = Dashboard.DataSources.FirstOrDefault(ds => ds.Name.Equals(wrapper.Caption));
					if (dataSource!=null)
					{
						Dashboard.DataSources.Remove(dataSource);
					}
				}
				foreach (Type item in checkedItems)
				{
					// Types already in the list keep their existing wrapper and data source; only
					// newly checked types get one.
					if (!DashboardTypes.Any(c => c.Type == item))
					{
						TypeWrapper wrapper = new TypeWrapper(item);
						DashboardTypes.Add(wrapper);
						if (item.HasAttribute<ApiClassAttribute>(true))
						{
							// Types marked with ApiClassAttribute, including inherited markings,
							// are filled from a new object space for that type instead of through
							// DashboardService.
							var e = TypeRepository.GetItem<QuabeRa.Core.Interfaces.IApplicationObjectSpace>();
							var x = e.CreateObjectSpace(item);
							System.Collections.IList xx= x.GetObjects(wrapper.Type);
							DashboardObjectDataSource source=new DashboardObjectDataSource(wrapper.Caption,xx);

							Dashboard.DataSources.Add(source);
						}
						else
						{
							object results = GetDashboardData(wrapper);
							DashboardObjectDataSource source = new DashboardObjectDataSource(wrapper.Caption, results);
							Dashboard.DataSources.Add(source);
						}
					}
				}
				Dashboard.EndUpdate();
			}
		}
		protected override object GetDashboardData(ITypeWrapper wrapper)
		{
			// The designer passes 1000 where the base view model passes 0, and because the method
			// is virtual, the DataLoading handler also uses this value in the designer.
			return DashboardService.GetData(wrapper, 1000);
		}
		#endregion
	}
}
