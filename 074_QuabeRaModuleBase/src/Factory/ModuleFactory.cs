/*
 * Loads the assemblies of optional application modules from the executable's directory and finds
 * the DevExpress ExpressApp module classes inside them. GetModules maps a SoftwareComponent to one
 * of the per-module getters. Each getter resolves a release file's description to a path under
 * Application.StartupPath and loads it with Assembly.LoadFile. GetModuleTypes then filters an
 * assembly down to its module classes. The getters are virtual so that a subclass can substitute
 * other assemblies.
 */
using DevExpress.ExpressApp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SoftwareComponent = QuabeRa.Core.Enums.SoftwareComponent;
using QuabeRa.Installation.Enums;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.ModuleBase.Factory
{
    public class ModuleFactory
    {
        public Assembly GetAssembly(ReleaseFilesEnum file)
        {
            // The file name is the enum value's description, combined with the directory of the
            // running executable.
            string assemblyPath = Path.Combine(Application.StartupPath, file.GetDescription());
            return GetAssembly(assemblyPath);
        }

        /// <summary>
        /// LoadFile loads from the exact path given and throws if the file is missing.
        /// </summary>
        public Assembly GetAssembly(string assemblyPath) => Assembly.LoadFile(assemblyPath);

        public virtual List<Assembly> GetSnapModule()
        {
            var snap = GetAssembly(ReleaseFilesEnum.Snap);
            return new List<Assembly>() { snap };
        }
        public virtual List<Assembly> GetReportsModule()
        {
            var reports = GetAssembly(ReleaseFilesEnum.Reports);
            return new List<Assembly>() { reports };
        }
        public virtual List<Assembly> GetAuditModule()
        {
            var audit = GetAssembly(ReleaseFilesEnum.Audit);
            return new List<Assembly>() { audit };
        }
        public virtual List<Assembly> GetStateMachineModule()
        {
            var audit = GetAssembly(ReleaseFilesEnum.StateMachine);
            return new List<Assembly>() { audit };
        }
        public virtual List<Assembly> GetDashboardsModule()
        {
            var dashboards = GetAssembly(ReleaseFilesEnum.Dashboards);
            return new List<Assembly>() { dashboards };
        }
        public virtual List<Assembly> GetKanbanModule()
        {
            var kanban = GetAssembly(ReleaseFilesEnum.Kanban);
            return new List<Assembly>() { kanban };
        }
        public virtual List<Assembly> GetGanttModule()
        {
            var gantt = GetAssembly(ReleaseFilesEnum.Gantt);
            return new List<Assembly>() { gantt };
        }

        public virtual List<Assembly> GetAutomationModule()
        {
            var list = new List<Assembly>();
            string automationCommonModule = Path.Combine(Application.StartupPath, ReleaseFilesEnum.AutomationModule.GetDescription());
            // Unlike the other getters, this one tolerates a missing automation file and returns
            // an empty list.
            if (File.Exists(automationCommonModule))
            {
                list.Add(Assembly.LoadFile(automationCommonModule));
            }
            return list;
        }

        /// <summary>
        /// Only direct subclasses count. A class that derives from ModuleBase through an
        /// intermediate class has a different BaseType and is skipped; for example, B : A :
        /// ModuleBase is excluded while A is included.
        /// </summary>
        public virtual List<Type> GetModuleTypes(Assembly assembly) => new List<Type>(assembly.GetTypes().Where(
            mod => mod.IsClass && mod.BaseType == typeof(DevExpress.ExpressApp.ModuleBase)));
        public virtual List<Assembly> GetModules(SoftwareComponent component)
        {
            switch (component)
            {
                case SoftwareComponent.Reports:
                    return GetReportsModule();

                // ReportsV2 loads the same reports assembly as Reports.
                case SoftwareComponent.ReportsV2:
                    return GetReportsModule();

                case SoftwareComponent.SnapReports:
                    return GetSnapModule();

                case SoftwareComponent.Automation:
                    return GetAutomationModule();

                case SoftwareComponent.Dashboards:
                    return GetDashboardsModule();

                case SoftwareComponent.Kanban:
                    return GetKanbanModule();

                case SoftwareComponent.Gantt:
                    return GetGanttModule();

                default:
                    // Components without a case return null rather than an empty list, so callers
                    // must check for null.
                    return null;
            }
        }
    }
}
