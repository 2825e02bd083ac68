/*
 * Contract for the data builder application: an IApplication that can be disposed and can show
 * dialogs, holds a software configuration, and starts up from either saved software settings or a
 * configuration.
 */
using System;
using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using IShowDialog = QuabeRa.Core.Interfaces.IShowDialog;

namespace QuabeRa.DataBuilder.Interfaces
{
	public interface IDataApplication : IApplication, IDisposable, IShowDialog
	{
		#region Properties

		ISoftwareConfiguration Config { get; set; }

		#endregion Properties

		#region Methods

		bool InitializeStartup(QuabeRa.Core.Settings.SoftwareSetting settings);

		bool InitializeStartup(ISoftwareConfiguration config);

		#endregion Methods
	}
}
