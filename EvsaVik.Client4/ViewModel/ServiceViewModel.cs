/*
 * Presents one service for binding. It lazily loads the service's image through a disk cache, and
 * it keeps a list of engineers for the service. The engineer list is either copied from the caller
 * or fetched once through the single-service web request. Refresh adds each engineer as a friend
 * when logged in and broadcasts the engineer's status, tokened by the engineer's account ID,
 * exactly as MainPageViewModel does. Each change to a bound collection goes through
 * DispatcherHelper.UIDispatcher.
 */
using System;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Threading;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using System.Net;
using System.IO;
using System.Windows;
using EvsaVik.Client4.Model;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace EvsaVik.Client4.ViewModel
{
    using EvsaVik.Client4.Common;
    using EvsaVik.Client4.SR_ServiceInfo;
    using EvsaVik.Client4.JsonResult;
    using Newtonsoft.Json;
    using IxleTro;
    using GalaSoft.MvvmLight.Messaging;

    public class ServiceViewModel : ViewModelBase,IRefreshable
    {
        public ServiceInfo Model { get; set; }

        private BitmapSource _image;
        /// <summary>
        /// Holds the running or last image load, so repeated reads of Image do not start parallel
        /// downloads.
        /// </summary>
        private Task _imageLoad;
        public BitmapSource Image
        {
            get
            {
                // The first read starts LoadImage without awaiting it, and a read after a failed load
                // starts it again. On a cache hit the image is set before this returns. After a
                // download, the getter returns null until the setter raises the change.
                if (_image == null && (_imageLoad == null || _imageLoad.IsFaulted))
                {
                    _imageLoad = LoadImage();
                    _imageLoad.ContinueWith(t => LogTools.WriteLoger("加载服务图片出现异常", t.Exception), TaskContinuationOptions.OnlyOnFaulted);
                }

                return _image;
            }
            set
            {
                // This early return keeps an unchanged image from raising PropertyChanged.
                if (_image == value)
                    return;

                Set(() => Image, ref _image, value);
            }
        }

        /// <summary>
        /// Looks in the cache first and downloads only on a miss, a missing file or one with zero
        /// length. Any exception faults the returned task, and the Image getter retries after a
        /// fault.
        /// </summary>
        async Task LoadImage()
        {
            Uri imageUri = new Uri(Model.ImageUrl);

            // The cache folder is Image/Service under AppConfig.DataPath. CreateDirectory does
            // nothing when the folder already exists.
            string cacheDir = System.IO.Path.Combine(EvsaVik.Client4.Config.AppConfig.DataPath, "Image/Service");
            Directory.CreateDirectory(cacheDir);            

            // The cache file name is the last segment of the URL path. For a path ending in
            // /img/a.png this is a.png, so two services whose URLs share that last segment share
            // one cache file.
            var cacheName = System.IO.Path.Combine(cacheDir, imageUri.Segments[imageUri.Segments.Length - 1]);
            var cacheFile = new FileInfo(cacheName);

            // A zero-length file counts as a miss and is downloaded again.
            if (cacheFile.Exists && cacheFile.Length > 0)
            {
                Image = BitmapFrame.Create(new Uri(cacheName, UriKind.Absolute));
                return;
            }            
            
            byte[] buff;
            using (WebClient client = new WebClient())
            {
                buff = await client.DownloadDataTaskAsync(Model.ImageUrl);
            }
            
            try
            {
                // OpenWrite does not truncate. That is harmless here, because this point is
                // reached only when the file is missing or empty.
                using (var stream = cacheFile.OpenWrite())
                {
                    stream.Write(buff, 0, buff.Length);
                    stream.Close();
                }
            }
            catch (IOException)
            {
                // The cache file may be missing or partial, so the image is built from the downloaded bytes.
                Image = BitmapFrame.Create(new MemoryStream(buff));
                return;
            }
            
            // After a successful write, the image is read back from the cache file rather than
            // from the buffer.
            Image = BitmapFrame.Create(new Uri(cacheName, UriKind.Absolute));            
        }

        public ObservableCollection<EngineerViewModel> EngineerCollection { get; private set; }

        /// <summary>
        /// True after a load attempt has finished, or from the start when the engineer list came
        /// from the caller.
        /// </summary>
        public bool IsEngineerDataLoaded { get; private set; }
        
        private bool _isPurchaseYearService;

        public bool IsPurchaseYearService
        {
            get
            {
                return _isPurchaseYearService;
            }
            set
            {
                if (_isPurchaseYearService == value)
                    return;

                Set(() => IsPurchaseYearService, ref _isPurchaseYearService, value);
            }
        }

        private int _isPurchaseThisService;

        public int IsPurchaseThisService
        {
            get
            {
                return _isPurchaseThisService;
            }
            set
            {
                if (_isPurchaseThisService == value)
                    return;
                Set(() => IsPurchaseThisService, ref _isPurchaseThisService, value);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="service">服务详细信息对象</param>
        public ServiceViewModel(ServiceInfo service )      
        {
            this.Model = service;
            this.EngineerCollection = new ObservableCollection<EngineerViewModel>();
            // The first constructor starts this at 1. The second constructor leaves it at 0.
            this._isPurchaseThisService = 1;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="service">服务对象</param>
        /// <param name="engCollection">工程师列表</param>
        public ServiceViewModel(ServiceInfo service,ObservableCollection<EngineerViewModel> engCollection)
        {
            this.Model = service;
            // The engineers are copied into a new collection, so later adds here do not change the
            // caller's collection.
            this.EngineerCollection = new ObservableCollection<EngineerViewModel>(engCollection);
            this.IsEngineerDataLoaded = true;
        }

        /// <summary>
        /// 加载工程师列表
        /// </summary>
        public void LoadEngineerCollection()
        {
            // This method does nothing when the engineers were passed to the constructor or have
            // already been loaded.
            if (IsEngineerDataLoaded)
                return;

            // A null Model returns without setting the flag, so a later call tries again.
            if (this.Model == null)
                return;

            var client = new ServiceInfoWsdlPortTypeClient();

            // The service is identified by its product code and MSP code.
            var jsonString = client.IGetDataActiongetSingleServiceInfo(this.Model.ProductCode, this.Model.MspCode);
            client.Close();

            var jr_ServiceInfo = JsonConvert.DeserializeObject<JR_ServiceInfo>(jsonString);

            if (jr_ServiceInfo != null && jr_ServiceInfo.ResultCode == 0 && jr_ServiceInfo.ResultContent != null)
            {                
                // All engineers are added inside one synchronous Invoke.
                DispatcherHelper.UIDispatcher.Invoke(new Action(() =>
                {
                    foreach (var engineer in jr_ServiceInfo.ResultContent.EngineerList)
                    {
                        this.EngineerCollection.Add(new EngineerViewModel(engineer));
                    }
                }));
            }

            Console.WriteLine("Load Engineer Collection Completed.");

            // The flag is set even when the response was rejected, so a rejected request is not
            // repeated.
            this.IsEngineerDataLoaded = true;
        }

        public void Refresh()
        {
            DispatcherHelper.UIDispatcher.Invoke(new Action(() =>
                {
                    // When no one is logged in, Refresh does nothing.
                    if (App.Client.IsLogginned)
                    {
                        Console.WriteLine("ServicePage Add Friends");

                        foreach (var engineer in this.EngineerCollection)
                        {
                            var user = App.Client.AddFriend(engineer.AccountID);

                            if (user != null)
                            {
                                Messenger.Default.Send<UserStatusMessage>(new UserStatusMessage(user.UserId, user.Online, user.Status), engineer.AccountID);
                            }
                        }
                    }
                }));
        }
    }
}
