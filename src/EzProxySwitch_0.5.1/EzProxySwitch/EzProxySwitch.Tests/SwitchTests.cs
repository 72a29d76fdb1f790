/*
 * Exercises the proxy switch form and engine against the real current-user Internet Settings
 * registry key and the ezps.cfg file in the roaming application data folder. The constructor
 * snapshots ProxyEnable, ProxyServer and the config file bytes, then clears all three so each test
 * starts with no proxy and no file. Dispose writes the snapshot back. Tests whose code opens a
 * modal dialog arm WhenShown before making that call, because the call blocks until the dialog
 * closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CalviNix.Garvedex.EzProxySwitch.Tests
{
    /// <summary>
    /// 每个测试前保存用户自己的IE注册表项和ezps.cfg，测试后恢复
    /// </summary>
    public class SwitchTests : IDisposable
    {
        /// <summary>
        /// Tests write this file as lines of IP, port and enable flag, in that order.
        /// </summary>
        static readonly string cfgpath = string.Format("{0}\\ezps.cfg", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        /// <summary>
        /// Opened with write access, which SetBrowser needs both to set and to delete values.
        /// </summary>
        readonly RegistryKey regkey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", true);
        /// <summary>
        /// Null when the value was absent before the test, so restoring deletes it instead of
        /// writing it.
        /// </summary>
        readonly object m_enable, m_server;
        /// <summary>
        /// Null means no config file existed before the test.
        /// </summary>
        readonly byte[] m_cfg;

        public SwitchTests()
        {
            m_enable = regkey.GetValue("ProxyEnable");
            m_server = regkey.GetValue("ProxyServer");
            m_cfg = File.Exists(cfgpath) ? File.ReadAllBytes(cfgpath) : null;
            // File.Delete does nothing for a missing file, so this needs no existence check.
            File.Delete(cfgpath);
            // Disabled proxy with no server value: the browser state the tests treat as "no proxy
            // configured".
            SetBrowser(0, null);
        }

        public void Dispose()
        {
            SetBrowser(m_enable, m_server);
            // Restores the exact original bytes, or removes a file the test created.
            if (m_cfg == null) File.Delete(cfgpath); else File.WriteAllBytes(cfgpath, m_cfg);
        }

        void SetBrowser(object _enable, object _server)
        {
            // Passing false to DeleteValue stops it from throwing when the value is already
            // missing.
            if (_enable == null) regkey.DeleteValue("ProxyEnable", false); else regkey.SetValue("ProxyEnable", _enable);
            if (_server == null) regkey.DeleteValue("ProxyServer", false); else regkey.SetValue("ProxyServer", _server);
        }

        /// <summary>
        /// 模态对话框出现时对它执行操作
        /// </summary>
        static void WhenShown<T>(Action<T> _act) where T : Form
        {
            // A Windows Forms timer ticks through the message loop, and a modal dialog's own loop
            // keeps it running. Polling every 100 ms therefore finds the dialog while ShowDialog
            // is blocking the test.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Returns null until a matching form is open, so the tick just waits for the next
                // one.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog == null) return;
                // Stops further ticks before acting, so the action runs once even if the dialog is
                // slow to close.
                timer.Dispose();
                _act(dialog);
            };
            timer.Start();
        }

        static string Status(EzProxySwitch _form, string _name)
        {
            // A renamed strip or item makes this throw instead of returning empty text.
            return ((StatusStrip)_form.Controls["ss_bar"]).Items[_name].Text;
        }

        [Fact]
        public void Start_ShowsBrowserProxyAndState()
        {
            using (EzProxySwitch form = new EzProxySwitch())
            {
                // The form is never shown; the constructor alone fills in the status bar.
                Assert.Equal("未使用代理", Status(form, "tsl_isenabled"));
            }
            // Set before constructing the second form so that its start-up read sees an enabled
            // proxy.
            SetBrowser(1, "10.1.2.3:8080");
            using (EzProxySwitch form = new EzProxySwitch())
            {
                Assert.Equal("10.1.2.3:8080", Status(form, "tssl_proxy"));
                Assert.Equal("代理中...", Status(form, "tsl_isenabled"));
            }
        }

        [Fact]
        public void Entry_ReportsDifferingAndBrokenConfig()
        {
            // The setup left the browser with no proxy, so the file differs from it. The test
            // asserts that OnDifference delivers the file's values while Proxysetting stays
            // disabled.
            File.WriteAllLines(cfgpath, new string[] { "10.1.2.3", "8080", "True" });
            SwitchEngine engine = new SwitchEngine();
            ProxySetting fromFile = null;
            engine.OnDifference += delegate(object sender, object _setting) { fromFile = (ProxySetting)_setting; };
            engine.Entry();
            Assert.Equal("10.1.2.3", fromFile.IP);
            Assert.Equal(8080, fromFile.Port);
            Assert.True(fromFile.Enable);
            Assert.False(engine.Proxysetting.Enable);

            //关闭代理后，浏览器仍保存着代理地址，与配置文件相同
            SetBrowser(0, "10.1.2.3:8080");
            File.WriteAllLines(cfgpath, new string[] { "10.1.2.3", "8080", "False" });
            fromFile = null;
            engine.Entry();
            Assert.Null(fromFile);
            Assert.Equal("10.1.2.3", engine.Proxysetting.IP);
            Assert.Equal(8080, engine.Proxysetting.Port);

            // A one-line file lacks the port and flag. The handler is attached only now, so the
            // earlier Entry calls cannot set error.
            File.WriteAllLines(cfgpath, new string[] { "10.1.2.3" });
            object error = null;
            engine.OnErrorHappen += delegate(object sender, object _message) { error = _message; };
            engine.Entry();
            Assert.Equal("配置文件出错！将重新初始化配置文件！", error);
        }

        [Fact]
        public void Start_ShowsEngineErrorToUser()
        {
            // Content that cannot be parsed makes the form's start-up raise the engine error as a
            // message box. The box is matched as a plain Form and closed so that the constructor
            // can return.
            File.WriteAllText(cfgpath, "broken");
            string shown = null;
            WhenShown<Form>(box => { shown = box.Text; box.Close(); });
            new EzProxySwitch().Dispose();
            Assert.Equal("一键切换IE代理", shown);
        }

        [Fact]
        public void Toggle_FlipsKeyConfigAndLabel()
        {
            SetBrowser(1, "10.1.2.3:8080");
            using (EzProxySwitch form = new EzProxySwitch())
            {
                // PerformClick raises Click only when the button can be selected, and that
                // requires the form to be shown.
                form.Show();
                Button toggle = (Button)form.Controls["button1"];
                toggle.PerformClick();
                // Each click is asserted to flip ProxyEnable. The second click also restores the
                // server value and writes a three-line config.
                Assert.Equal(0, regkey.GetValue("ProxyEnable"));
                Assert.Equal("未使用代理", Status(form, "tsl_isenabled"));
                toggle.PerformClick();
                Assert.Equal(1, regkey.GetValue("ProxyEnable"));
                Assert.Equal("10.1.2.3:8080", regkey.GetValue("ProxyServer"));
                Assert.Equal(new string[] { "10.1.2.3", "8080", "True" }, File.ReadAllLines(cfgpath));
                Assert.Equal("代理中...", Status(form, "tsl_isenabled"));
            }
        }

        [Fact]
        public void SetProxyAddress_StoresAndShowsIt()
        {
            using (EzProxySwitch form = new EzProxySwitch())
            {
                WhenShown<ConfigForm>(cf =>
                {
                    // Pressing OK closes the modal dialog through its DialogResult, which lets the
                    // menu click return.
                    cf.Controls["tb_ip"].Text = "10.0.0.8";
                    ((NumericUpDown)cf.Controls["nud_port"]).Value = 3128;
                    ((Button)cf.Controls["bt_ok"]).PerformClick();
                });
                ToolStripSplitButton menu = (ToolStripSplitButton)((StatusStrip)form.Controls["ss_bar"]).Items["toolStripSplitButton1"];
                menu.DropDownItems["设置代理地址ToolStripMenuItem"].PerformClick();
                Assert.Equal("10.0.0.8:3128", Status(form, "tssl_proxy"));
                // Only the IP and port lines are compared; the enable flag line is not checked
                // here.
                Assert.Equal(new string[] { "10.0.0.8", "3128" }, File.ReadAllLines(cfgpath).Take(2));
            }
        }

        [Fact]
        public void SettingsDiffer_ChoosingConfigFileReachesBrowser()
        {
            File.WriteAllLines(cfgpath, new string[] { "10.1.2.3", "8080", "True" });
            // Armed before construction because the difference dialog appears while the form is
            // being built.
            WhenShown<SettingsDifference>(sd => ((Button)sd.Controls["bt_choose_cfg"]).PerformClick());
            using (EzProxySwitch form = new EzProxySwitch())
            {
                Assert.Equal(1, regkey.GetValue("ProxyEnable"));
                Assert.Equal("10.1.2.3:8080", regkey.GetValue("ProxyServer"));
            }
        }

        [Fact]
        public void About_ShowsVersion()
        {
            using (AboutMe ab = new AboutMe())
            {
                // The label's version comes from Application.ProductVersion, so this follows the
                // assembly version.
                Assert.Contains("0.5.1", ab.Controls["lb_product"].Text);
            }
        }
    }
}
