/*
 * A server-side log setting data contract that adds nothing to WcfLogSetting.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Description;

namespace WcfExtension
{
    [DataContract(Namespace = "WcfExtension")]
    public class WcfLogServerSetting : WcfLogSetting
    {
        public WcfLogServerSetting()
        {
        }
    }
}
