/*
 * Proxy address with an on/off flag; a new instance starts with a null IP, port 0 and the proxy
 * disabled.
 */
namespace CalviNix.Garvedex.EzProxySwitch
{
    /// <summary>
    /// 代理配置
    /// </summary>
    public class ProxySetting
    {
        public string IP { get; set; }
        public int Port { get; set; }
        public bool Enable { get; set; }
    }
}
