// Stand-in for Telerik UI for Silverlight: the Telerik XAML namespace maps to these CLR namespaces.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.GridView")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.Data.DataForm")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Data")]

// Namespaces the program imports, with nothing in them that it names.
namespace Telerik.Windows.Controls.ScheduleView { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.GridView.CellValidation { internal static class NamespaceMarker { } }
namespace Telerik.Windows.Controls.GridView.FormatStringEditors { internal static class NamespaceMarker { } }
