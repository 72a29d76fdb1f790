/*
 * Plain holder for an operating system's build, name, product ID and version strings; every
 * property stays null until it is set.
 */
namespace CalviNix.Garvedex.EzProxySwitch
{
    /// <summary>
    /// 操作系统信息
    /// </summary>
    public class OSInfo
    {
        public string Build { get; set; }
        public string Name { get; set; }
        public string ProductID { get; set; }
        public string Version { get; set; }
    }
}
