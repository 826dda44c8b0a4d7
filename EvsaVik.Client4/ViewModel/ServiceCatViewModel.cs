/*
 * Wraps one service category and its list of ServiceViewModel items. LoadServiceCollection
 * requests the category's first-level services with its channel code, ID and the install's MSP
 * code, and it maps colors through ColorDictionary. It adds each item on the UI dispatcher.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight.Threading;

namespace EvsaVik.Client4.ViewModel
{
    using EvsaVik.Client4.Common;
    using EvsaVik.Client4.Model;
    using EvsaVik.Client4.SR_ServiceListFirst;
    using EvsaVik.Client4.JsonResult;
    using Newtonsoft.Json;

    public class ServiceCatViewModel : ViewModelBase
    {
        public ServiceCatInfo Model { get; set; }

        public ObservableCollection<ServiceViewModel> ServiceCollection { get; set; }

        public ServiceCatViewModel(ServiceCatInfo cat)
        {
            this.Model = cat;

            this.ServiceCollection = new ObservableCollection<ServiceViewModel>();
        }

        /// <summary>
        /// This is the same request and parsing as the per-category step in
        /// MainPageViewModel.LoadData. Each call appends, so calling it twice adds duplicates.
        /// </summary>
        public void LoadServiceCollection()
        {
            var client = new getFirstCatServiceListWsdlPortTypeClient();
            string jsonString = client.IGetDataActiongetFirstCatServiceList(this.Model.ChannelCode, Config.InstallConfig.MspCode, this.Model.ID);
            client.Close();

            var jr = JsonConvert.DeserializeObject<JR_ServiceListByCat>(jsonString);

            // ResultContent is itself a JSON string holding the list, so it is parsed a second
            // time.
            if (jr != null && jr.ResultCode == 0 && !string.IsNullOrEmpty(jr.ResultContent))
            {
                var list = JsonConvert.DeserializeObject<List<ServiceInfo>>(jr.ResultContent);
                foreach (var service in list)
                {
                    if (ColorDictionary.Instance.ContainsKey(service.Color))
                    {
                        service.Color = ColorDictionary.Instance[service.Color];
                    }

                    // Each service is added in its own synchronous Invoke, because
                    // ServiceCollection may already be bound.
                    DispatcherHelper.UIDispatcher.Invoke(() =>
                    {
                        this.ServiceCollection.Add(new ServiceViewModel(service));
                    });                    
                }
            }
            
        }
    }
}
