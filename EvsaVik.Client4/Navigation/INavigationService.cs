/*
 * Page navigation contract: show an element, optionally with a data context, or go back.
 */
namespace EvsaVik.Client4.Navigation
{
    public interface INavigationService
    {
        void Navigate(System.Windows.FrameworkElement sourcePage);

        void Navigate(System.Windows.FrameworkElement sourcePage, object dataContext);

        void GoBack();
    }
}
