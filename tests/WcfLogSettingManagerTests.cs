/*
 * xUnit tests that each open their own config service host and abort it when disposed. They check
 * three cases: a contract interface gets a client setting, a service class gets a server setting,
 * and Current has no entry for a type whose Init failed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Xunit;

namespace WcfExtension
{
    public class WcfLogSettingManagerTests : IDisposable
    {
        private readonly ServiceHost host = Program.OpenConfigService();

        public void Dispose()
        {
            host.Abort();
        }

        [Fact]
        public void ContractGetsClientSetting()
        {
            WcfLogSettingManager.Init<IWcfConfigService>();
            // Re-runs Init on another thread while this thread keeps calling Current, so any throw
            // from reading during an update fails the test.
            var init = System.Threading.Tasks.Task.Run(() => WcfLogSettingManager.Init<IWcfConfigService>());
            while (!init.IsCompleted)
            {
                WcfLogSettingManager.Current<IWcfConfigService>();
            }
            var setting = Assert.IsType<WcfLogClientSetting>(WcfLogSettingManager.Current<IWcfConfigService>());
            Assert.True(setting.Enabled);
        }

        [Fact]
        public void ServiceClassGetsServerSetting()
        {
            WcfLogSettingManager.Init(typeof(WcfConfigService));
            var setting = Assert.IsType<WcfLogServerSetting>(WcfLogSettingManager.Current(typeof(WcfConfigService)));
            Assert.False(setting.Enabled);
        }

        [Fact]
        public void FailedInitLeavesNoEntry()
        {
            Assert.Throws<KeyNotFoundException>(() => WcfLogSettingManager.Current<WcfLogSettingManagerTests>());
            WcfLogSettingManager.Init<WcfLogSettingManagerTests>();
            // With the host closed, the next Init gets a communication error.
            host.Close();
            Assert.ThrowsAny<CommunicationException>(() => WcfLogSettingManager.Init<WcfLogSettingManagerTests>());
            // The entry left by the successful Init must be gone after the failed one.
            Assert.Throws<KeyNotFoundException>(() => WcfLogSettingManager.Current<WcfLogSettingManagerTests>());
        }
    }
}
