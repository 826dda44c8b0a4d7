/*
 * Points the common service locator at the default SimpleIoc container and registers
 * MainPageViewModel there, once, before the class is first used.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;

namespace EvsaVik.Client4.ViewModel
{
    public class ViewModelLocator
    {
        static ViewModelLocator()
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<MainPageViewModel>();            
        }

        public static void Cleanup()
        {

        }
    }
}
