using System.ServiceModel;

namespace WcfExtension
{
    /// <summary>
    /// Client made from the caller's App.config client endpoint for T.
    /// </summary>
    public class WcfServiceClient<T> : ClientBase<T> where T : class
    {
        public WcfServiceClient()
            : base("*")
        {
        }

        public new T Channel
        {
            get { return base.Channel; }
        }
    }
}
