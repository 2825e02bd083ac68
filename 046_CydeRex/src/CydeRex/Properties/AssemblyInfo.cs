// The file importers in CydeRex.Custom.TellaNex are found by FileProc only in an assembly that
// carries this flag.
[assembly: WELVANIX.Framework.AssemblyHasModules]
