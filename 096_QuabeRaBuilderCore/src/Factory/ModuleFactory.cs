/*
 * Maps the optional application modules listed in Modules to the assemblies that hold them, and
 * creates module instances at runtime. Each Modules member carries a ModuleAttribute with a module
 * class name, an assembly base name and an image name, plus a Description. The static methods find
 * the member's enum field by reflection and read those attributes. LoadModule loads the named
 * assembly from the application's startup folder and instantiates a ModuleBase descendant from it,
 * while GetAssemblyName and GetModuleName only read the metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using QuabeRa.Core.Enums;

namespace QuabeRa.Builder.Core.Factory{
    public class ModuleFactory{
        
        public static DevExpress.ExpressApp.ModuleBase LoadModule( ModuleFactory.Modules moduleType ){
            
            // GetField with the member's name returns the enum field, which is the only place the
            // member's attributes can be read.
            System.Reflection.FieldInfo fi =	moduleType.GetType().GetField(moduleType.ToString());
            ModuleAttribute[] attributes =(ModuleAttribute[])fi.GetCustomAttributes(typeof(ModuleAttribute),false);			
                        
            System.Reflection.Assembly assd = DevExpress.Persistent.Base.ReflectionHelper.GetAssembly(attributes[0].AssemblyName, System.IO.Path.Combine(Application.StartupPath, attributes[0].AssemblyName + ".dll"));
            // The first ModuleBase descendant found is created; ModuleAttribute.ModuleName plays
            // no part in choosing it. When the assembly holds none, the method returns null.
            IList<Type> scheduleModules = ReflectionHelper.FindTypeDescendants(assd, typeof(DevExpress.ExpressApp.ModuleBase), false);
			if(scheduleModules.Count>0)
				return (DevExpress.ExpressApp.ModuleBase)ReflectionHelper.CreateObject(scheduleModules[0]);
            return null;
        }
        
        public static string GetAssemblyName(ModuleFactory.Modules moduleType){
            System.Reflection.FieldInfo fi =	moduleType.GetType().GetField(moduleType.ToString());
            ModuleAttribute[] attributes =(ModuleAttribute[])fi.GetCustomAttributes(typeof(ModuleAttribute),false);			
            if( attributes.Length > 0 )
                return attributes[0].AssemblyName + ".dll"; 			
            return null;
        }
        
        public static String GetModuleName( Enum moduleName ){
            foreach(ModuleFactory.Modules enumValue in Enum.GetValues(typeof(ModuleFactory.Modules))){
                // Compares the argument with each member's Description and, for the first hit,
                // returns GetCustomAttributeValue of that member. That value is "Unknown" when the
                // member carries no CustomAttribute. No hit gives String.Empty.
                if(object.Equals(EnumHelper.Description(enumValue), moduleName))	return PropertyEditorFactory.GetCustomAttributeValue(enumValue);
            }
            return String.Empty;
        }
        
        public enum Modules{
            [ModuleAttribute("SchedulerWindowsFormsModule","DevExpress.ExpressApp.Scheduler.Win.v8.2","TigerScheduleObject")]
            [Description("Schedule")]
            Schedule,
            [Module("ReportsWindowsFormsModule","DevExpress.ExpressApp.Reports.Win.v8.2","TigerReportObject"),
            Description("Reports")]
            Reports,
            [Module("PivotChartWindowsFormsModule","DevExpress.ExpressApp.PivotChart.Win.v8.2","Analysis"),
            Description("Analysis")]
            Pivot,
        }
    }
    
    public class ModuleAttribute : Attribute{
        
        private string _ModuleName;
        private string _AssemblyName;
        private string _ImageName;
        
        public string ModuleName{
            get{ return _ModuleName; }
            private set{ _ModuleName = value; }
        }
        
        public string AssemblyName{
            get { return _AssemblyName; }
            private set { _AssemblyName = value; }
        }
        
        public string ImageName{
            get { return _ImageName; }
            private set { _ImageName = value; }
        }
        
        public ModuleAttribute(string moduleName, string assemblyName, string imageName){
            ModuleName = moduleName;
            AssemblyName = assemblyName;
            ImageName = imageName;
        }
    }
}
