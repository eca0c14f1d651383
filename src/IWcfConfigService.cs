/*
 * Contract for fetching log settings by type full name, with server settings also keyed by machine
 * name.
 */
using System.ServiceModel;

namespace WcfExtension
{
    [ServiceContract]
    public interface IWcfConfigService
    {
        [OperationContract]
        WcfLogClientSetting GetClientLogConfig(string typeFullName);

        [OperationContract]
        WcfLogServerSetting GetServerLogConfig(string typeFullName, string machineName);
    }
}
