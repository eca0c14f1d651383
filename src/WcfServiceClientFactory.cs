/*
 * Builds a new WcfServiceClient for contract T on every call and shares no state between clients.
 */
namespace WcfExtension
{
    public static class WcfServiceClientFactory
    {
        public static WcfServiceClient<T> CreateServiceClient<T>() where T : class
        {
            return new WcfServiceClient<T>();
        }
    }
}
