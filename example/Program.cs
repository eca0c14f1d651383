/*
 * Opens the config service in-process over basic HTTP on a fixed local port, then initializes and
 * reads the log setting for both the contract interface and its implementing class. For each type
 * it prints the setting's runtime type name and its Enabled flag. The using block keeps the host
 * open while the settings are read.
 */
using System;
using System.ServiceModel;

namespace WcfExtension
{
    public class Program
    {
        /// <summary>
        /// Returns the host already opened, and the caller owns it and must close or abort it, as
        /// Main and the tests do.
        /// </summary>
        public static ServiceHost OpenConfigService()
        {
            var host = new ServiceHost(typeof(WcfConfigService));
            host.AddServiceEndpoint(typeof(IWcfConfigService), new BasicHttpBinding(), "http://localhost:8731/WcfConfigService");
            host.Open();
            return host;
        }

        public static void Main()
        {
            using (OpenConfigService())
            {
                foreach (var type in new[] { typeof(IWcfConfigService), typeof(WcfConfigService) })
                {
                    WcfLogSettingManager.Init(type);
                    var setting = WcfLogSettingManager.Current(type);
                    Console.WriteLine("{0}: {1}, Enabled = {2}", type.FullName, setting.GetType().Name, setting.Enabled);
                }
            }
        }
    }
}
