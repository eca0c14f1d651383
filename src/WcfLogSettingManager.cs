/*
 * Caches log settings in a static dictionary keyed by type full name and guarded by one lock. Init
 * fetches a client config from the config service for interfaces, or a server config with the
 * machine name for classes. Current reads the same key, so Init must run for a type first or the
 * lookup throws.
 */
using System.Collections.Generic;

namespace WcfExtension
{
    public class WcfLogSettingManager
    {
        private static Dictionary<string, WcfLogSetting> wcfLogSettings = new Dictionary<string, WcfLogSetting>();
        private static readonly object locker = new object();

        /// <summary>
        /// 获取设置
        /// </summary>
        /// <typeparam name="T">协议契约类型,如果是用在Server端，那么Server端实现应该实现该协议的契约，
        /// 如果是客户端，那么这里的协议类型应该是契约调用的类型</typeparam>
        public static WcfLogSetting Current<T>()
        {
            return Current(typeof(T));
        }

        public static WcfLogSetting Current(System.Type contractType)
        {
            var key = contractType.FullName;
            lock (locker)
            {
                return wcfLogSettings[key];
            }
        }
        /// <param name="type">允许接口和实体类,当type是接口的时候，必须是WCF的接口，返回的是客户端配置。
        ///                                     当type是实体类型的时候，返回的是服务端配置</param>
        public static void Init(System.Type type)
        {
            var typeName = type.FullName;
            lock (locker)
            {
                // Removing first keeps Add below from throwing on a duplicate key, so calling Init
                // again refreshes the entry.
                if (wcfLogSettings.ContainsKey(typeName))
                {
                    wcfLogSettings.Remove(type.FullName);
                }
                WcfLogSetting setting = null;
                if (type.IsInterface)
                {
                    // The service call runs inside the lock, so concurrent Current and Init calls
                    // wait for it.
                    using (var wcfServiceClient = WcfServiceClientFactory.CreateServiceClient<IWcfConfigService>())
                    {
                        setting = wcfServiceClient.Channel.GetClientLogConfig(typeName);
                    }
                }
                else
                {
                    using (var wcfServiceClient = WcfServiceClientFactory.CreateServiceClient<IWcfConfigService>())
                    {
                        setting = wcfServiceClient.Channel.GetServerLogConfig(typeName, WcfLogProvider.MachineName);
                    }
                }
                wcfLogSettings.Add(typeName, setting);

            }
        }

        public static void Init<T>()
        {
            Init(typeof(T));
        }
    }
}
