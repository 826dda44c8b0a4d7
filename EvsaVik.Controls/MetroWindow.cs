using System.Windows;

namespace EvsaVik.Controls
{
    /// <summary>
    /// The window the client's windows derive from; its content sits in the plain Window template.
    /// </summary>
    public class MetroWindow : Window
    {
    }
}
