using System.Linq;
using Brirera.Desktop.Builder;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using QuabeRa.CodeParser.Builder;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Repository;

namespace Brirera.Desktop.Module
{
	/// <summary>
	/// The module of a designed application: on setup it builds the client assembly from the
	/// designed forms (or takes the one beside the program) and brings its persistent classes into
	/// the application; the forms' captions, navigation groups, editors and rules then go on those classes.
	/// </summary>
	public sealed class DesktopModule : ModuleBase
	{
		/// <summary>
		/// The rules that ClassAttributeBuilder puts on the designed classes are checked by XAF's validation modules, whose
		/// files the designed classes are compiled against and ship with the runtime.
		/// </summary>
		public DesktopModule()
		{
			RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Validation.ValidationModule));
			RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule));
		}

		public override void Setup(XafApplication application)
		{
			var assembly = ClassAssemblyBuilder.GenerateAssembly();
			TypeRepository.GetItem<ISoftware>().ClassAssembly = assembly;
			AdditionalBusinessClasses.AddRange(assembly.GetExportedTypes().Where(t => typeof(IXPSimpleObject).IsAssignableFrom(t)));
			base.Setup(application);
		}

		public override void CustomizeTypesInfo(ITypesInfo typesInfo)
		{
			base.CustomizeTypesInfo(typesInfo);
			foreach (var form in TypeRepository.GetItem<ISoftware>().Forms)
				ClassAttributeBuilder.BuildObject(form, typesInfo);
		}
	}
}
