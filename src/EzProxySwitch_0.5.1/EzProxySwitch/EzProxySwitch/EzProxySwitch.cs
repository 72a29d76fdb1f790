/*
 * Switches the proxy setting on and off through a SwitchEngine and shows its state and address in
 * the status bar. The constructor attaches the engine's difference and error handlers before
 * calling Entry, so events raised during startup reach this form. The status labels are filled
 * only after Entry returns. Menu items open dialogs for the proxy address and the about box.
 */
using System;
using System.Windows.Forms;

namespace CalviNix.Garvedex.EzProxySwitch
{
    public partial class EzProxySwitch : Form
    {
        private SwitchEngine engine = null;
        public EzProxySwitch()
        {
            InitializeComponent();
            engine = new SwitchEngine();
            engine.OnDifference += new SettingDifferenceEvent(engine_OnDifference);
            engine.OnErrorHappen += new ErrorEvent(engine_OnErrorHappen);
            engine.Entry();
            ss_bar.Items["tssl_proxy"].Text = string.Format("{0}:{1}",engine.Proxysetting.IP,engine.Proxysetting.Port);
            ss_bar.Items["tsl_isenabled"].Text = engine.Proxysetting.Enable ? "代理中..." : "未使用代理";
        }

        void engine_OnErrorHappen(object sender, object PSArgs)
        {
            MessageBox.Show(Convert.ToString(PSArgs), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        void engine_OnDifference(object sender, object EventArgs)
        {
            // `as` gives null if the event argument is not a ProxySetting.
            ProxySetting FromConfigFile = EventArgs as ProxySetting;
            SettingsDifference sd = new SettingsDifference(FromConfigFile,engine.Proxysetting);
            sd.ShowDialog();
            // Choosing the browser leaves the current settings untouched, and no selection does
            // the same. Only the config-file choice adopts those values and then calls
            // SyncRegister.
            switch (sd.Selection)
            {
                case SettingsSelection.Browser:
                    break;
                case SettingsSelection.ConfigFile:
                    engine.UpateSettings(FromConfigFile);
                    engine.SyncRegister();
                    break;
                default://none
                    break;
            }
            sd.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The label is set from the state before Reverse runs, so it shows the state after the
            // switch.
            if (engine.Proxysetting.Enable)
            {
                ss_bar.Items["tsl_isenabled"].Text="未使用代理";
                engine.Reverse();
            }
            else
            {
                ss_bar.Items["tsl_isenabled"].Text="代理中...";
                engine.Reverse();
            }
        }

        private void 设置代理地址ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigForm cf = new ConfigForm();
            if (cf.ShowDialog().Equals(DialogResult.OK))
            {
                // The address label is reread from the engine rather than from the dialog.
                engine.UpateSettings(cf.Setting.IP,cf.Setting.Port);
                ss_bar.Items["tssl_proxy"].Text = string.Format("{0}:{1}",engine.Proxysetting.IP,engine.Proxysetting.Port);
            }
        }

        
        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutMe ab = new AboutMe();
            ab.ShowDialog();
           
        }
    }
}
