using System.ServiceModel;

namespace WcfExtension
{
    /// <summary>
    /// Contract of the central config service that hands out the log settings.
    /// </summary>
    [ServiceContract]
    public interface IWcfConfigService
    {
        [OperationContract]
        WcfLogClientSetting GetClientLogConfig(string typeFullName);

        [OperationContract]
        WcfLogServerSetting GetServerLogConfig(string typeFullName, string machineName);
    }
}
