using WELVANIX.Data.Dal.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Field Creation Class for entity WelvanixExceptionLogEntity</summary>
	public class WelvanixExceptionLogFields
	{
		/// <summary>Creates a new WelvanixExceptionLogEntity.RowId field instance</summary>
		public static EntityField2 RowId
		{
			// Each property read creates a new field object, so changes made to one returned
			// field, such as setting an alias, never affect later reads. The cast assumes the
			// factory returns an EntityField2 and throws InvalidCastException otherwise.
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.RowId);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.LogTime field instance</summary>
		public static EntityField2 LogTime
		{
			// New instance on every access, like all properties in this class.
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.LogTime);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.InnerExType field instance</summary>
		public static EntityField2 InnerExType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.InnerExType);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.InnerExMessage field instance</summary>
		public static EntityField2 InnerExMessage
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.InnerExMessage);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.InnerExSource field instance</summary>
		public static EntityField2 InnerExSource
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.InnerExSource);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.InnerExTargetSite field instance</summary>
		public static EntityField2 InnerExTargetSite
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.InnerExTargetSite);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ExType field instance</summary>
		public static EntityField2 ExType
		{
			// Outer exception field; the InnerEx* properties read the matching columns for the
			// inner exception.
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ExType);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ExMessage field instance</summary>
		public static EntityField2 ExMessage
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ExMessage);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ExSource field instance</summary>
		public static EntityField2 ExSource
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ExSource);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ExTargetSite field instance</summary>
		public static EntityField2 ExTargetSite
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ExTargetSite);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ApplicationDomain field instance</summary>
		public static EntityField2 ApplicationDomain
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ApplicationDomain);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.AssemblyCodebase field instance</summary>
		public static EntityField2 AssemblyCodebase
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.AssemblyCodebase);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.AssemblyVersion field instance</summary>
		public static EntityField2 AssemblyVersion
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.AssemblyVersion);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.AppUserName field instance</summary>
		public static EntityField2 AppUserName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.AppUserName);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.OsUserName field instance</summary>
		public static EntityField2 OsUserName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.OsUserName);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.OsMachineName field instance</summary>
		public static EntityField2 OsMachineName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.OsMachineName);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.DoNotSubmit field instance</summary>
		public static EntityField2 DoNotSubmit
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.DoNotSubmit);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.SubmitTime field instance</summary>
		public static EntityField2 SubmitTime
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.SubmitTime);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.SysInfo field instance</summary>
		public static EntityField2 SysInfo
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.SysInfo);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.InnerExStackTrace field instance</summary>
		public static EntityField2 InnerExStackTrace
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.InnerExStackTrace);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.InnerExDetails field instance</summary>
		public static EntityField2 InnerExDetails
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.InnerExDetails);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ExStackTrace field instance</summary>
		public static EntityField2 ExStackTrace
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ExStackTrace);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ExDetails field instance</summary>
		public static EntityField2 ExDetails
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ExDetails);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.AssemblyBuildDate field instance</summary>
		public static EntityField2 AssemblyBuildDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.AssemblyBuildDate);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.LoadedAssemblies field instance</summary>
		public static EntityField2 LoadedAssemblies
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.LoadedAssemblies);}
		}
		
		/// <summary>Creates a new WelvanixExceptionLogEntity.ScreenCapture field instance</summary>
		public static EntityField2 ScreenCapture
		{
			// New instance on every access; nothing is cached between calls.
			get	{ return (EntityField2)EntityFieldFactory.Create(WelvanixExceptionLogFieldIndex.ScreenCapture);}
		}
	}
}
