namespace BrileVan.Common.SwitchIpClass
{
    /// <summary>
    /// The order of the switch-mode radio items: no proxy, proxy addresses, VPN.
    /// </summary>
    public enum SwitchIpType
    {
        None,
        ProxyIp,
        Vpn
    }
}
