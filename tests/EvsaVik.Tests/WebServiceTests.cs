using System;
using System.Collections.Generic;
using System.Linq;

using EvsaVik.Client4;
using EvsaVik.Client4.Config;
using EvsaVik.Client4.JsonResult;
using EvsaVik.Client4.Model;
using EvsaVik.Client4.SR_EngineerList;
using EvsaVik.Client4.SR_ServiceCat;
using EvsaVik.Client4.SR_ServiceInfo;
using EvsaVik.Client4.SR_ServiceListFirst;
using EvsaVik.Client4.SR_UserLogin;
using EvsaVik.Client4.SR_UserRegisterAuto;
using EvsaVik.Client4.ViewModel;

using Newtonsoft.Json;

using Xunit;

namespace EvsaVik.Tests
{
    /// <summary>
    /// The web service calls of the client, through its generated clients (endpoints from
    /// App.config) and its JSON result classes, against the stand-in web service.
    /// </summary>
    [Collection("Backend")]
    public class WebServiceTests
    {
        [Fact]
        public void CategoriesThenTheServicesOfOneCategory()
        {
            string jsonString = new ServiceCatWsdlPortTypeClient().IGetDataActiongetServiceCatList(InstallConfig.ChannelCode, 0);
            var serviceCatList = JsonConvert.DeserializeObject<JR_ServiceCatList>(jsonString);
            Assert.Equal(0, serviceCatList.ResultCode);

            // ResultContent.Content is itself a JSON string, so the category list needs a second
            // parse.
            var catList = JsonConvert.DeserializeObject<List<ServiceCatInfo>>(serviceCatList.ResultContent.Content);
            Assert.Equal(2, catList.Count);

            // The category's own ChannelCode is passed rather than InstallConfig's, and index 1
            // also checks that categories after the first work.
            var cat = catList[1];
            var jsonStringService = new getFirstCatServiceListWsdlPortTypeClient().IGetDataActiongetFirstCatServiceList(cat.ChannelCode, InstallConfig.MspCode, cat.ID);
            var serviceList = JsonConvert.DeserializeObject<JR_ServiceListByCat>(jsonStringService);
            Assert.Equal(0, serviceList.ResultCode);

            // Here ResultContent is the JSON string itself, with no Content wrapper as in the
            // category result.
            var list = JsonConvert.DeserializeObject<List<ServiceInfo>>(serviceList.ResultContent);
            Assert.Equal(new[] { "S2001", "S2002" }, list.Select(s => s.ProductCode));
            Assert.All(list, s => Assert.Equal(cat.ID, s.CatID));
            // Color is a key into ColorDictionary, not a colour value itself.
            Assert.Equal("#ecac00", ColorDictionary.Instance[list[0].Color]);
        }

        [Fact]
        public void DefaultEngineers()
        {
            string jsonString = new EngineerListWsdlPortTypeClient().IGetDataActiongetDefaultEngineerList(InstallConfig.MspCode);
            var jr = JsonConvert.DeserializeObject<JR_EngineerList>(jsonString);

            Assert.Equal(0, jr.ResultCode);
            Assert.Equal(new[] { "10001", "10002", "10003" }, jr.ResultContent.Select(e => e.AccountID));
        }

        [Fact]
        public void EngineersOfOneService()
        {
            var jsonString = new ServiceInfoWsdlPortTypeClient().IGetDataActiongetSingleServiceInfo("S2002", InstallConfig.MspCode);
            var jr = JsonConvert.DeserializeObject<JR_ServiceInfo>(jsonString);

            Assert.Equal(0, jr.ResultCode);
            Assert.Equal("S2002", jr.ResultContent.ServiceInfo.ProductCode);
            Assert.Equal(new[] { "10001", "10003" }, jr.ResultContent.EngineerList.Select(e => e.AccountID));
        }

        [Fact]
        public void AutomaticRegistrationThenTheSameAccountIsRefused()
        {
            // Arguments in the order MainPageViewModel.LoadData passes them.
            string serial = Guid.NewGuid().ToString("N");
            string account = InstallConfig.NamePrefix + serial;
            var client = new UserRegisterForAutoWsdlPortTypeClient();
            // Each call sends a new password but the same account and serial, so the second
            // refusal is caused by the account and not by the password.
            Func<JR_Register> register = () => JsonConvert.DeserializeObject<JR_Register>(client.IGetDataActionclientRegisterForAuto(
                account, Guid.NewGuid().ToString("N"), serial, InstallConfig.ChannelCode, InstallConfig.MspCode, "", "", "", "autoReg", 0));

            var first = register();
            // A Flag of 0 means the account was created.
            Assert.Equal(0, first.Flag);
            Assert.Equal(account, first.Account);

            Assert.NotEqual(0, register().Flag);
        }

        [Fact]
        public void RegisterCommandRegistersAnAccountThatCanSignIn()
        {
            // A fresh account each run keeps registration from colliding with accounts left by
            // earlier runs.
            var vm = new RegisterViewModel
            {
                Account = "user" + Guid.NewGuid().ToString("N"),
                Nickname = "Tester",
                Password = "secret1",
                ConfirmPassword = "secret1",
                Email = "tester@example.com",
                Mobile = "13800000000",
                Address = ""
            };
            vm.RegisterCommand.Execute(null);

            // Signing in straight after Execute relies on the registration having finished when
            // Execute returns.
            var client = new UserLoginWsdlPortTypeClient();
            var jr = JsonConvert.DeserializeObject<JR_Login>(client.IGetDataActionclientLogin(vm.Account, vm.Password, "", InstallConfig.MspCode, 0, "", 0));
            Assert.Equal(0, jr.ResultCode);
            Assert.Equal(vm.Account, jr.ResultContent.UserInfo.UserAccount);
            Assert.Equal("Tester", jr.ResultContent.UserInfo.NickName);
            Assert.Equal(vm.Account, jr.ResultContent.CommUserInfo.Account);
            Assert.False(string.IsNullOrEmpty(jr.ResultContent.CommUserInfo.AccountID));

            // A wrong password must fail with a non-zero code and carry a message.
            var wrong = JsonConvert.DeserializeObject<JR_Login>(client.IGetDataActionclientLogin(vm.Account, "wrong", "", InstallConfig.MspCode, 0, "", 0));
            Assert.NotEqual(0, wrong.ResultCode);
            Assert.False(string.IsNullOrEmpty(wrong.ResultMsg));
        }

        [Fact]
        public void RegisterFieldChecks()
        {
            // On a new view model the required fields report errors, and an empty string means no
            // error.
            var vm = new RegisterViewModel();
            Assert.NotEqual("", vm["Account"]);
            Assert.NotEqual("", vm["Nickname"]);
            Assert.NotEqual("", vm["Password"]);

            vm.Account = "user";
            vm.Nickname = "Tester";
            vm.Password = "secret1";
            vm.ConfirmPassword = "secret2";
            Assert.Equal("", vm["Account"]);
            Assert.Equal("", vm["Nickname"]);
            Assert.Equal("", vm["Password"]);
            // ConfirmPassword is checked against Password, so it fails while the two differ.
            Assert.Equal("Passwords do not match", vm["ConfirmPassword"]);

            vm.ConfirmPassword = "secret1";
            Assert.Equal("", vm["ConfirmPassword"]);
        }
    }
}
