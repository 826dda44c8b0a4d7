// Stand-in for the Surface SDK (not served by any package registry): only SurfaceButton, a plain
// Button, on the SDK's XAML namespace, so MessageWindow.xaml builds and runs.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/surface/2008", "Microsoft.Surface.Presentation.Controls")]

namespace Microsoft.Surface.Presentation.Controls
{
    public class SurfaceButton : Button
    {
    }
}
