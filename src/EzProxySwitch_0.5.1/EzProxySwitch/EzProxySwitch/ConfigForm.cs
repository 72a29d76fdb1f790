/*
 * Modal dialog that collects a proxy address; callers read Setting after OK closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace CalviNix.Garvedex.EzProxySwitch
{
    public partial class ConfigForm : Form
    {
        public ConfigForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入的代理地址
        /// </summary>
        public ProxySetting Setting
        {
            get
            {
                // Each read builds a new instance from the current controls. Enable stays false,
                // the IP text is unchecked, and the port lies within 0–65535 because of the
                // numeric box's limits.
                ProxySetting _setting = new ProxySetting();
                _setting.IP = tb_ip.Text;
                _setting.Port = Convert.ToInt32(nud_port.Value);
                return _setting;
            }
        }
    }
}
