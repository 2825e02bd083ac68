/*
 * Finds a default class assignable to T to serve as a workflow data type. In design mode with a
 * type-discovery service, it asks that service for business class descendants of T. Otherwise it
 * scans the loaded assemblies for a named persistence base-implementation assembly, tries the XPO
 * name before the EF name, and returns the first valid business class assignable to T. If nothing
 * matches, it returns null.
 */
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Utils.Reflection;
using DevExpress.Utils.Design;
using System;
using System.ComponentModel.Design;
using System.Linq;

namespace QuabeRa.Automation.Core.Helper;

internal static class AutoWorkflowDataTypesHelper
{
    public static Type FindDefaultWorkflowDataType<T>(ITypeDiscoveryService typeService)
    {
        Type workflowDataType = null;
        // In design mode without a service, this falls to the else branch and uses the runtime
        // assembly scan.
        if (DesignTimeTools.IsDesignMode && typeService != null)
        {
            if (typeService != null)
            {
                workflowDataType = DesignHelper.FindBusinessClassDescendants<T>(typeService, true).OfType<Type>().FirstOrDefault(f => f.IsClass);
            }
        }
        else
        {
            workflowDataType = FindDefaultWorkflowDataType<T>();
        }

        return workflowDataType;
    }

    public static Type FindDefaultWorkflowDataType<T>()
    {
        var workflowDataType = null as Type;
        var xpoAssemblyName = "DevExpress.Persistent.BaseImpl.v21.2";
        var efAssemblyName = "DevExpress.Persistent.BaseImpl.EF.v21.2";
        var assemblies = AppDomain.CurrentDomain.GetAssemblies();
        // SingleOrDefault throws if two loaded assemblies report this same name.
        var businessObjectsAssembly = assemblies.SingleOrDefault(assembly => AssemblyHelper.GetName(assembly) == xpoAssemblyName);

        if (businessObjectsAssembly == null)
        {
            businessObjectsAssembly = assemblies.SingleOrDefault(assembly => AssemblyHelper.GetName(assembly) == efAssemblyName);
        }

        if (businessObjectsAssembly != null)
        {
            var types = AssemblyHelper.GetTypes(businessObjectsAssembly, type =>
            {
                return typeof(T).IsAssignableFrom(type) && type.IsClass;
            });

            // Stays null when neither assembly is loaded or no assignable class passes the
            // business-class check.
            workflowDataType = types.OfType<Type>().FirstOrDefault(f => DevExpress.ExpressApp.Design.DesignHelper.IsValidBusinessClass(f, true));
        }

        return workflowDataType;
    }
}
