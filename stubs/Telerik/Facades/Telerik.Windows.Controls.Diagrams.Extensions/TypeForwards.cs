// Stand-in for Telerik UI for WPF, which no registry serves: forwards the types that markup names in Telerik.Windows.Controls.Diagrams.Extensions to the stand-in's assembly.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.Diagrams.Extensions.SettingsPane))]
[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.Diagrams.Extensions.RadDiagramNavigationPane))]
