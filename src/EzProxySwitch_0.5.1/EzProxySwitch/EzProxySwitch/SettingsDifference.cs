/*
 * Shows the proxy settings from the configuration file beside those read from the browser and lets
 * the user pick one. The two-argument constructor fills the labels, each button stores its choice
 * and closes the form, and the caller reads Selection after the form closes.
 */
using System;
using System.Windows.Forms;

namespace CalviNix.Garvedex.EzProxySwitch
{
    public enum SettingsSelection
    {
        Browser,
        ConfigFile
    }
    public partial class SettingsDifference : Form
    {
        /// <summary>
        /// 比较配置文件的代理设置和IE中代理设置
        /// </summary>
        /// <param name="_cfg"></param>
        /// <param name="_browser"></param>
        public SettingsDifference(ProxySetting _cfg, ProxySetting _browser)
            : this()
        {
            lb_cfg_ip.Text = _cfg.IP;
            lb_cfg_port.Text = Convert.ToString(_cfg.Port);
            // IP and port are shown as they are, while Enable becomes one of two fixed strings.
            lb_cfg_proxy.Text = _cfg.Enable ? "允许" : "不允许";

            lb_browser_ip.Text = _browser.IP;
            lb_browser_port.Text = Convert.ToString(_browser.Port);
            lb_browser_proxy.Text = _browser.Enable ? "允许" : "不允许";
        }
        public SettingsDifference()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts as Browser, the enum's zero value, so a form closed without either button reports
        /// Browser.
        /// </summary>
        SettingsSelection selection;
        /// <summary>
        /// 相应关闭窗口的的设置选项
        /// </summary>
        public SettingsSelection Selection
        {
            get { return selection; }
        }

        private void bt_choose_cfg_Click(object sender, EventArgs e)
        {
            selection = SettingsSelection.ConfigFile;
            this.Close();
        }

        private void bt_choose_browser_Click(object sender, EventArgs e)
        {
            selection = SettingsSelection.Browser;
            this.Close();
        }
    }
}
