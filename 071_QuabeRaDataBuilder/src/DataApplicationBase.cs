using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using QuabeRa.Core.Interfaces;
using QuabeRa.Core.Settings;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.ModuleBase.Services;
using IShowDialog = QuabeRa.Core.Interfaces.IShowDialog;

namespace QuabeRa.DataBuilder
{
	/// <summary>
	/// The XAF application of the designer's programs, as the code reaches it through
	/// TypeRepository: the application (IApplication, IDataApplication) and the source of its
	/// object spaces (IApplicationObjectSpace, in both its data and core shapes). A program starts it with InitializeStartup, which
	/// returns false when the start must end (the licence check among others), then
	/// StartApplication, which runs the main window.
	/// </summary>
	public abstract class DataApplicationBase : WinApplication, IDataApplication, Data.Interfaces.IApplicationObjectSpace, Core.Interfaces.IApplicationObjectSpace
	{
		private Form mainForm;

		protected DataApplicationBase()
		{
			DialogService = new DialogService();
		}

		#region IDataApplication

		public ISoftwareConfiguration Config { get; set; }

		public bool InitializeStartup()
		{
			return InitializeStartup(Config);
		}

		/// <summary>
		/// The saved settings name the data location of the software and whether it runs in test
		/// mode.
		/// </summary>
		public bool InitializeStartup(SoftwareSetting settings)
		{
			Test = settings.Test;
			return InitializeStartup(Config);
		}

		public abstract bool InitializeStartup(ISoftwareConfiguration config);

		public abstract void StartApplication();

		#endregion

		#region IApplication

		public WinApplication Application => this;

		/// <summary>
		/// The program's main window once StartApplication has made it.
		/// </summary>
		public new Form MainForm
		{
			get { return mainForm ?? base.MainForm; }
			protected set { mainForm = value; }
		}

		public Image SplashImage => BrandingService.Instance.SplashImage;

		public bool Customizeable { get; protected set; }

		public bool Test { get; set; }

		public bool SoftwareUpgraded { get; set; }

		public bool ExitApp { get; set; }

		/// <summary>
		/// The application model is XAF's own, which the program does not edit here.
		/// </summary>
		public void ShowModel()
		{
		}

		public void SaveModelChanges()
		{
		}

		public bool IsTestMode() => Test;

		public bool IsFormOpen(string title)
		{
			return System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Text == title);
		}

		public void RestartSoftware()
		{
			System.Windows.Forms.Application.Restart();
		}

		public bool CanShare() => BrandingService.Instance.Branded && BrandingService.Instance.SoftwareBranding.SharingType != Core.Enums.SharingTypeEnum.None;

		public object ShowDetailView(Type objectType, string title = "")
		{
			IObjectSpace os = CreateObjectSpace(objectType);
			object obj = os.CreateObject(objectType);
			ShowDetailView(os, obj, title);
			return obj;
		}

		public object ShowDetailView(Type objectType, object key, string title = "")
		{
			IObjectSpace os = CreateObjectSpace(objectType);
			object obj = os.GetObjectByKey(objectType, key);
			ShowDetailView(os, obj, title);
			return obj;
		}

		public void ShowDetailView(IObjectSpace os, object obj, string title = "")
		{
			DetailView view = CreateDetailView(os, obj, true);
			view.Caption = string.IsNullOrEmpty(title) ? null : title;
			ShowViewStrategy.ShowView(new ShowViewParameters { CreatedView = view }, new ShowViewSource(null, null));
		}

		public object ShowDetailPopup(Type objectType, string title = "", bool saveOnOk = true)
		{
			return ShowDetailPopup(objectType, null, null, title, saveOnOk);
		}

		public object ShowDetailPopup(Type objectType, object key, string title = "", bool saveOnOk = true)
		{
			return ShowDetailPopup(objectType, key, null, null, title, saveOnOk);
		}

		public object ShowDetailPopup(Type objectType, Action ok, Action cancel, string title = "", bool saveOnOk = true)
		{
			IObjectSpace os = CreateObjectSpace(objectType);
			object obj = os.CreateObject(objectType);
			ShowDetailPopup(os, obj, ok, cancel, title, saveOnOk);
			return obj;
		}

		public object ShowDetailPopup(Type objectType, object key, Action ok, Action cancel, string title = "", bool saveOnOk = true)
		{
			IObjectSpace os = CreateObjectSpace(objectType);
			object obj = os.GetObjectByKey(objectType, key);
			ShowDetailPopup(os, obj, ok, cancel, title, saveOnOk);
			return obj;
		}

		public bool ShowDetailPopup(IObjectSpace os, object detailObject, string title = "", bool saveOnOk = true)
		{
			bool accepted = false;
			ShowDetailPopup(os, detailObject, () => accepted = true, null, title, saveOnOk);
			return accepted;
		}

		/// <summary>
		/// A modal window; OK saves the object space when saveOnOk is set and runs ok, any other
		/// close runs cancel.
		/// </summary>
		public void ShowDetailPopup(IObjectSpace os, object detailObject, Action ok, Action cancel, string title = "", bool saveOnOk = true)
		{
			DetailView view = CreateDetailView(os, detailObject, true);
			view.Caption = string.IsNullOrEmpty(title) ? null : title;
			bool accepted = false;
			ShowViewStrategy.ShowViewInPopupWindow(view, () =>
			{
				accepted = true;
				if (saveOnOk)
					os.CommitChanges();
				ok?.Invoke();
			});
			if (!accepted)
				cancel?.Invoke();
		}

		public void ShowListView(Type objectType)
		{
			DevExpress.ExpressApp.ListView view = CreateListView(CreateObjectSpace(objectType), objectType, true);
			ShowViewStrategy.ShowView(new ShowViewParameters { CreatedView = view }, new ShowViewSource(null, null));
		}

		#endregion

		#region IShowDialog

		public IShowDialogService DialogService { get; }

		public DialogResult ShowDialog(UserControl control)
		{
			return DialogService.ShowDialog(control);
		}

		#endregion

		#region IApplicationObjectSpace

		/// <summary>
		/// The provider of the non-persistent classes (XAF's domain components: the designed REST and web API classes), whose
		/// object spaces hand the persistent types on to ObjectSpaceProvider's; none where the program sets none. It is not
		/// among ObjectSpaceProviders: a script's sequence (063's BaseSequenceActivity) would take it there, and the scripts'
		/// record activities need the persistent IMainObjectSpace.
		/// </summary>
		public IObjectSpaceProvider NonPersistentObjectSpaceProvider { get; protected set; }

		/// <summary>
		/// A non-persistent class opens in an object space of NonPersistentObjectSpaceProvider, any other in one of ObjectSpaceProvider.
		/// </summary>
		public IObjectSpace CreateObjectSpace(Type type)
		{
			if (NonPersistentObjectSpaceProvider != null && type != null && type.IsDefined(typeof(DevExpress.ExpressApp.DC.DomainComponentAttribute), true))
				return NonPersistentObjectSpaceProvider.CreateObjectSpace();
			return CreateObjectSpace();
		}

		public IList<IObjectSpaceProvider> ObjectSpaceProviders => new List<IObjectSpaceProvider> { ObjectSpaceProvider };

		#endregion
	}
}
