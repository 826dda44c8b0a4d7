/*
 * Loads the main page's data and then logs in. LoadData fetches the service categories and the
 * services of each category from web services, then loads the default engineer list, registers an
 * account automatically when no credentials are stored, and finally calls App.Client.Login.
 * OnLoginCompleted handles every LoginResultModel sent through the default messenger. When the
 * result code is 0, it adds each engineer as a friend on a background task and broadcasts each
 * engineer's status, using the engineer's account ID as the messenger token. Refresh repeats that
 * broadcast on the UI thread. New items reach the bound EngineerCollection and CatCollection
 * through DispatcherHelper.UIDispatcher, which must have been initialized first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Threading;

namespace EvsaVik.Client4.ViewModel
{
    using EvsaVik.Client4.Model;
    using EvsaVik.Client4.Common;
    using EvsaVik.Client4.JsonResult;
    using EvsaVik.Client4.SR_UserRegisterAuto;

    using EvsaVik.Client4.SR_ServiceCat;
    using EvsaVik.Client4.SR_ServiceListFirst;

    using EvsaVik.Client4.SR_EngineerList;

    using Newtonsoft.Json;
    using System.Windows.Threading;
    using GalaSoft.MvvmLight.Ioc;

    public class MainPageViewModel : ViewModelBase, IRefreshable
    {
        /// <summary>
        /// Filled once by LoadEngineerCollection with the default engineer list. Read by
        /// OnLoginCompleted and Refresh to decide whom to add as a friend.
        /// </summary>
        public ObservableCollection<EngineerViewModel> EngineerCollection { get; private set; }

        /// <summary>
        /// Once true, LoadEngineerCollection returns at once. It stays false only when loading
        /// threw an exception.
        /// </summary>
        public bool IsEngineerDataLoaded { get; private set; }

        private string _statusText;

        public string StatusText
        {
            get { return _statusText; }
            // The expression form of Set raises PropertyChanged for StatusText only when the value
            // actually changes.
            set { Set<string>(() => StatusText, ref _statusText, value); }

        }
        
        public MainPageViewModel()
        {
            this.EngineerCollection = new ObservableCollection<EngineerViewModel>();
            this.CatCollection = new ObservableCollection<ServiceCatViewModel>();

            Console.WriteLine("创建MainPageViewModel");

            // The registration lasts for the lifetime of this view model. Every LoginResultModel
            // sent through the default messenger without a token reaches OnLoginCompleted.
            Messenger.Default.Register<LoginResultModel>(this, OnLoginCompleted);
        }

        void OnLoginCompleted(LoginResultModel result)
        {
            try
            {
                // The server's message is shown whatever the result code is, so a failed login
                // also reports its reason here.
                StatusText = result.ResultMessage;

                if (result.ResultCode == 0)
                {
                    // The task is not awaited. IsLoaded therefore becomes true before any friend
                    // has been added.
                    Task.Factory.StartNew(() =>
                    {
                        foreach (var engineer in EngineerCollection)
                        {
                            // AddFriend yields a user or null. Engineers that return null get no
                            // status message.
                            var user = App.Client.AddFriend(engineer.AccountID);

                            if (user != null)
                            {
                                // Sending with AccountID as the token means only recipients
                                // registered under that same account ID receive this status.
                                Messenger.Default.Send<UserStatusMessage>(new UserStatusMessage(user.UserId, user.Online, user.Status), engineer.AccountID);
                            }
                        }
                    });

                    this.IsLoaded = true;
                }

            }
            catch (Exception ex)
            {
                // Only exceptions thrown before the task is started land here. Exceptions inside
                // the task stay on the task.
                LogTools.WriteLoger(ex.Message);
            }
        }

        public void LoadEngineerCollection()
        {
            try
            {
                LogTools.WriteLoger("开始加载工程师列表");

                // A second call after a completed load returns here, so engineers are never added
                // twice.
                if (IsEngineerDataLoaded)
                    return;

                EngineerListWsdlPortTypeClient client = new EngineerListWsdlPortTypeClient();
                string jsonString = client.IGetDataActiongetDefaultEngineerList(Config.InstallConfig.MspCode);
                client.Close();

                JR_EngineerList jr = JsonConvert.DeserializeObject<JR_EngineerList>(jsonString);
                // A null response, a non-zero ResultCode or a null ResultContent leaves the
                // collection empty. The method still marks the data as loaded.
                if (jr != null && jr.ResultCode == 0 && jr.ResultContent != null)
                {
                    LogTools.WriteLoger("成功加载工程师列表");

                    foreach (var eng in jr.ResultContent)
                    {
                        // Each engineer is added in its own synchronous Invoke, so the loop waits
                        // for the UI thread for each item.
                        DispatcherHelper.UIDispatcher.Invoke(() =>
                            {
                                this.EngineerCollection.Add(new EngineerViewModel(eng));
                            });                        
                    }
                }
                LogTools.WriteLoger("加载工程师列表完成");
                // This is reached even when the response was rejected, so a rejected list is not
                // requested again.
                this.IsEngineerDataLoaded = true;
            }
            catch (Exception ex)
            {
                // An exception skips the flag assignment, so a later call tries the whole load
                // again.
                LogTools.WriteLoger("加载工程师列表发生异常", ex);
            }
        }

        public void Refresh()
        {
            try
            {
                // Invoke is synchronous: Refresh returns only after every engineer has been
                // processed on the UI thread.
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
            catch (Exception ex)
            {
                LogTools.WriteLoger("更新工程师状态出现异常", ex);
            }
        }

        public ObservableCollection<ServiceCatViewModel> CatCollection { get; set; }

        private bool _isLoaded;

        /// <summary>
        /// Set to true by a successful login result and to false when auto-registration is
        /// rejected.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                return _isLoaded;
            }
            set
            {
                Set<bool>("IsLoaded", ref _isLoaded, value);
            }
        }

        /// <summary>
        /// The steps run in a fixed order: categories and services, engineers, optional
        /// auto-registration, then login. A failure while loading services is logged and does not
        /// stop the later steps.
        /// </summary>
        public void LoadData()
        {
            this.StatusText = "正在加载服务列表...";

            LogTools.WriteLoger("开始加载服务列表");

            try
            {
                ServiceCatWsdlPortTypeClient client = new ServiceCatWsdlPortTypeClient();
                string jsonString = client.IGetDataActiongetServiceCatList(Config.InstallConfig.ChannelCode, 0);
                client.Close();

                LogTools.WriteLoger("获取服务类别json列表");

                var serviceCatList = JsonConvert.DeserializeObject<JR_ServiceCatList>(jsonString);

                LogTools.WriteLoger("解析服务类别json列表完成");
                // The category list arrives as a JSON string inside ResultContent.Content, so it
                // is parsed a second time below.
                if (serviceCatList != null && serviceCatList.ResultCode == 0 && !string.IsNullOrEmpty(serviceCatList.ResultContent.Content))
                {
                    var catList = JsonConvert.DeserializeObject<List<ServiceCatInfo>>(serviceCatList.ResultContent.Content);
                    LogTools.WriteLoger("解析服务json列表信息完成");

                    // A single service-list client serves every category in the loop and is closed
                    // only after the last one.
                    getFirstCatServiceListWsdlPortTypeClient clientServiceList = new getFirstCatServiceListWsdlPortTypeClient();

                    foreach (var cat in catList)
                    {
                        var catViewModel = new ServiceCatViewModel(cat);

                        var jsonStringService = clientServiceList.IGetDataActiongetFirstCatServiceList(cat.ChannelCode, Config.InstallConfig.MspCode, cat.ID);
                        
                        var serviceList = JsonConvert.DeserializeObject<JR_ServiceListByCat>(jsonStringService);

                        // A category whose service request fails, or returns an empty result, is
                        // still added below with an empty ServiceCollection.
                        if (serviceList != null && serviceList.ResultCode == 0 && !string.IsNullOrEmpty(serviceList.ResultContent))
                        {
                            var list = JsonConvert.DeserializeObject<List<ServiceInfo>>(serviceList.ResultContent);
                            foreach (var service in list)
                            {
                                // A color that is a key in ColorDictionary is replaced by its
                                // mapped value. Any other color is kept as it came.
                                if (ColorDictionary.Instance.ContainsKey(service.Color))
                                {
                                    service.Color = ColorDictionary.Instance[service.Color];
                                }

                                // The category view model is not yet in CatCollection, so its
                                // services are added directly, off the dispatcher.
                                catViewModel.ServiceCollection.Add(new ServiceViewModel(service));
                                
                            }
                        }

                        // Only a fully filled category is published to the bound collection, and
                        // this happens on the UI thread.
                        DispatcherHelper.UIDispatcher.Invoke(new Action(() =>
                        {
                            CatCollection.Add(catViewModel);
                        }));
                    }
                    clientServiceList.Close();
                    LogTools.WriteLoger("成功加载服务列表");
                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining categories. Categories already added stay in
                // CatCollection.
                LogTools.WriteLoger("初始化服务列表出现异常", ex);
            }

            this.StatusText = "正在加载工程师列表...";

            LogTools.WriteLoger("准备初始化工程师列表");
           
            // LoadEngineerCollection catches its own exceptions, so registration and login follow
            // whatever its outcome.
            LoadEngineerCollection();
            
            //自动注册
            if (string.IsNullOrEmpty(Config.AppConfig.UserName) || string.IsNullOrEmpty(Config.AppConfig.Password))
            {
                // Registration is automatic when either the stored user name or the stored
                // password is empty. The account is the PC serial with the install prefix, the
                // name is the serial, and the password is random.
                string account = string.Format("{0}{1}", Config.InstallConfig.NamePrefix, AssetConfig.PcSN);
                string name = AssetConfig.PcSN;
                // The "N" format gives 32 hexadecimal digits with no hyphens.
                string password = Guid.NewGuid().ToString("N");

                
                try
                {
                    LogTools.WriteLoger("开始自动注册");

                    var client = new UserRegisterForAutoWsdlPortTypeClient();
                    // The three empty strings sit where RegisterViewModel passes the mobile, email
                    // and address.
                    var jsonString = client.IGetDataActionclientRegisterForAuto(
                        account,
                        password,
                        name,
                        Config.InstallConfig.ChannelCode,
                        Config.InstallConfig.MspCode,
                        "",
                        "",
                        "",
                        "autoReg",
                        0);
                    client.Close();

                    var jr = JsonConvert.DeserializeObject<JR_Register>(jsonString);
                    // Here a Flag of 0 means success. The stored credentials are then replaced, so
                    // later starts skip auto-registration.
                    if (jr != null && jr.Flag == 0)
                    {
                        LogTools.WriteLoger("自动注册成功");

                        EvsaVik.Client4.Config.AppConfig.UserName = account;
                        EvsaVik.Client4.Config.AppConfig.Password = password;

                        StatusText = StringManager.RegisterSuccessfull;
                    }
                    else
                    {
                        StatusText = StringManager.RegisterFailed;

                        // The return skips the login below, so a rejected registration ends
                        // LoadData without logging in.
                        IsLoaded = false;

                        return;
                    }

                }
                catch (Exception ex)
                {
                    // An exception is only logged. Control falls through to the login with the
                    // stored credentials unchanged.
                    LogTools.WriteLoger("自动注册出现异常", ex);
                }
            }

            StatusText = "执行登录操作...";

            // Login uses Config.AppConfig: either the credentials stored earlier or the ones saved
            // just above by a successful registration.
            LogTools.WriteLoger("开始进行登录操作");

            //数据加载完毕后进行登录
            App.Client.Login(
                Config.AppConfig.UserName, Config.AppConfig.Password);

          }
    }
}
