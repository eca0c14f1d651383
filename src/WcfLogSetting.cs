using System.Runtime.Serialization;

namespace WcfExtension
{
    /// <summary>
    /// Base data contract of the client-side and server-side log settings.
    /// </summary>
    [DataContract(Namespace = "WcfExtension")]
    public class WcfLogSetting
    {
        [DataMember]
        public bool Enabled { get; set; }
    }
}
