/*
 * Carries one proxy row through a check, along with its outcome, description text and progress
 * percent.
 */
using BrileVan.Common.Config.dtCfg;

namespace BrileVan.Common.SwitchIpClass
{
    internal struct ProxyIpCheckState
    {
        public DataSetProxy.dtProxyIpRow row;
        public bool result;
        public string desc;
        public int percent;

        /// <summary>
        /// Starts unchecked: failed, with an empty description and zero percent.
        /// </summary>
        public ProxyIpCheckState(DataSetProxy.dtProxyIpRow row)
        {
            this.row = row;
            this.result = false;
            this.desc = string.Empty;
            this.percent = 0;
        }
    }

}
