// The shell's registry (094's UIController) scans only the assemblies that say they hold modules.
[assembly: WELVANIX.Framework.AssemblyHasModules]
