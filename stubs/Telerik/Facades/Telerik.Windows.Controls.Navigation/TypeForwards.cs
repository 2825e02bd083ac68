// Stand-in for Telerik UI for WPF, which no registry serves: forwards the types that markup names in Telerik.Windows.Controls.Navigation to the stand-in's assembly.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.RadPanelBar))]
