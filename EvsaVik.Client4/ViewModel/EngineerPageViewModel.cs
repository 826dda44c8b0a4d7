/*
 * Builds the service list for the engineer page from a copy of the given services, with a
 * "Default" service placed first. That service holds every engineer passed in.
 */
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using System.Windows.Threading;
using EvsaVik.Client4.Model;


namespace EvsaVik.Client4.ViewModel
{
    public class EngineerPageViewModel : ViewModelBase
    {
        #region Services

        public ObservableCollection<ServiceViewModel> ServiceCollection { get; private set; }
        #endregion

        public bool IsServiceDataLoaded { get; private set; }

        public EngineerPageViewModel(ObservableCollection<ServiceViewModel> serviceCollection, ObservableCollection<EngineerViewModel> engCollection)
        {
            // Copying leaves the caller's collection unchanged when the default entry is inserted.
            ServiceCollection = new ObservableCollection<ServiceViewModel>(serviceCollection);

            ServiceInfo defaultService = new ServiceInfo();
            defaultService.Name = "Default";
            ServiceViewModel defaultServiceModel = new ServiceViewModel(defaultService, engCollection);
            ServiceCollection.Insert(0, defaultServiceModel);


            // Set only after the list is complete, including the default entry.
            this.IsServiceDataLoaded = true;


        }

    }
}
