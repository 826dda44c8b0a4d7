using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;

using EvsaVik.Backend;
using EvsaVik.Client4.SR_ServiceCat;

using Xunit;

namespace EvsaVik.Tests
{
    /// <summary>
    /// Starts the stand-in web service on the "backendPrefix" setting, where App.config points the
    /// client's endpoints, for the tests of the "Backend" collection.
    /// </summary>
    public class BackendFixture : IDisposable
    {
        public BackendFixture()
        {
            RegisterClientContractsOnMono();

            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            this.Server = new BackendServer(ConfigurationManager.AppSettings["backendPrefix"], dataFile);
            this.Server.Start();
        }

        public BackendServer Server { get; private set; }

        public void Dispose()
        {
            this.Server.Dispose();
        }

        /// <summary>
        /// Mono's WCF finds the contract of a configured endpoint by calling GetTypes() on every
        /// loaded assembly; on the client assembly that throws (its WPF types can't load under Mono),
        /// so none of the client's contracts is found. They are put in that lookup's cache first.
        /// </summary>
        private static void RegisterClientContractsOnMono()
        {
            var configUtil = typeof(ClientBase<>).Assembly.GetType("System.ServiceModel.Configuration.ConfigUtil");
            var cacheField = configUtil?.GetField("cached_named_config_types", BindingFlags.NonPublic | BindingFlags.Static);
            if (cacheField == null)
                return;

            var cache = (IList)cacheField.GetValue(null);
            var namedConfigType = configUtil.Assembly.GetType("System.ServiceModel.Configuration.NamedConfigType");

            Type[] types;
            try
            {
                types = typeof(ServiceCatWsdlPortType).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            foreach (var type in types)
            {
                var contract = type.GetCustomAttribute<ServiceContractAttribute>(false);
                if (contract == null || string.IsNullOrEmpty(contract.ConfigurationName))
                    continue;

                var entry = Activator.CreateInstance(namedConfigType, true);
                namedConfigType.GetProperty("Category").SetValue(entry, Enum.Parse(namedConfigType.GetProperty("Category").PropertyType, "Contract"));
                namedConfigType.GetProperty("Name").SetValue(entry, contract.ConfigurationName);
                namedConfigType.GetProperty("Type").SetValue(entry, type);
                cache.Add(entry);
            }
        }
    }

    [CollectionDefinition("Backend")]
    public class BackendCollection : ICollectionFixture<BackendFixture>
    {
    }
}
