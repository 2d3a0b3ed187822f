/*
 * Holds the settings for testing proxy addresses and for switching VPN addresses, with defaults
 * set by the field initializers.
 */
using System;
using SmartAssembly.Attributes;

namespace BrileVan.Common.SwitchIpClass
{
    /// <summary>
    /// Marked serializable so an instance can be persisted with standard .NET serialization; the
    /// static Config field is not part of an instance.
    /// </summary>
    [Serializable]
    [DoNotObfuscateType]
    public class SwitchIpCfg
    {
        public SwitchIpType SwitchType;

        /// <summary>
        /// 检测IP有效性URL
        /// </summary>
        public string CheckProxyIpUrl = "http://www.baidu.com/";

        /// <summary>
        /// 检测IP有效性正则表达式
        /// </summary>
        public string CheckProxyIpPattern = "百度一下，你就知道";

        /// <summary>
        /// 检测IP有效性超时时间，单位秒
        /// </summary>
        public int CheckProxyIpTimeout = 20;

        /// <summary>
        /// 检测IP有效性线程数
        /// </summary>
        public int CheckProxyIpThreadCount = 200;

        #region VPN相关配置

        /// <summary>
        /// VPN软件序号
        /// </summary>
        public int VpnSoftIndex = 0;
        /// <summary>
        /// VPN软件
        /// </summary>
        public string VpnSoftVer = "3.6.3";

        /// <summary>
        /// VPN国家code
        /// </summary>
        public string VpnCountry = "中国";

        /// <summary>
        /// VPN断开连接-重连时间
        /// </summary>
        public int VpnDelayTime = 100;

        /// <summary>
        /// VPN切换IP连接超时时间ms
        /// </summary>
        public int VpnConnectTimeout = 15;

        /// <summary>
        /// VPN切换IP时间s
        /// </summary>
        public int VpnSwitchIpTime = 300;

        #endregion

        /// <summary>
        /// Shared instance read across the program; it stays null until some code assigns it.
        /// </summary>
        public static SwitchIpCfg Config;
    }
}
