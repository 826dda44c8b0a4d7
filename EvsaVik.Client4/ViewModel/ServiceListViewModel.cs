/*
 * Defines an empty view model with only a parameterless constructor.
 */
using GalaSoft.MvvmLight;

namespace EvsaVik.Client4.ViewModel
{
    public class ServiceListViewModel : ViewModelBase
    {
        public ServiceListViewModel()
        {

        }
    }
}
