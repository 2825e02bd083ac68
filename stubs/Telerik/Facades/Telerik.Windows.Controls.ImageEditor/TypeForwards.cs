// Stand-in for Telerik UI for WPF, which no registry serves: forwards the types that markup names in Telerik.Windows.Controls.ImageEditor to the stand-in's assembly.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.RadImageEditor))]
[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.RadImageEditorUI))]
[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.ImageToolsSection))]
[assembly: TypeForwardedTo(typeof(Telerik.Windows.Controls.ImageToolItem))]
[assembly: TypeForwardedTo(typeof(Telerik.Windows.Media.Imaging.Tools.ResizeTool))]
[assembly: TypeForwardedTo(typeof(Telerik.Windows.Media.Imaging.ImageEditorCommands.RoutedCommands.ImageEditorRoutedCommands))]
