// Stand-in for the central config service, which can't be had here: a setting is
// enabled when the host's appSettings hold true under the type's full name, on every machine.
using System;
using System.Configuration;

namespace WcfExtension
{
    public class WcfConfigService : IWcfConfigService
    {
        public WcfLogClientSetting GetClientLogConfig(string typeFullName)
        {
            return new WcfLogClientSetting { Enabled = IsEnabled(typeFullName) };
        }

        public WcfLogServerSetting GetServerLogConfig(string typeFullName, string machineName)
        {
            return new WcfLogServerSetting { Enabled = IsEnabled(typeFullName) };
        }

        private static bool IsEnabled(string typeFullName)
        {
            return Convert.ToBoolean(ConfigurationManager.AppSettings[typeFullName]);
        }
    }
}
