/*
 * Gives the local machine name, read from Environment on every access.
 */
namespace WcfExtension
{
    public static class WcfLogProvider
    {
        public static string MachineName
        {
            get { return System.Environment.MachineName; }
        }
    }
}
