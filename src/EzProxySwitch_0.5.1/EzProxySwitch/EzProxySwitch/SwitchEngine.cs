/*
 * Keeps one proxy setting in step with the current user's Internet Settings registry key and a
 * three-line file in the application data folder. After the parameterless constructor, Entry must
 * run first: it fills setting from the browser, opens the writable registry key and compares with
 * the file, raising OnDifference when they differ. The Update methods change setting and rewrite
 * the file, while SyncRegister and Reverse push values into the registry. Most failures are
 * reported through OnErrorHappen with a message string, but SyncRegister catches nothing.
 */
using System;
using Microsoft.Win32;
using System.IO;

namespace CalviNix.Garvedex.EzProxySwitch
{
    public delegate void ErrorEvent(object sender, Object PSArgs);

    public delegate void SettingDifferenceEvent(object sender, object EventArgs);

    public enum ProxyState
    {
        Enable,
        Disable
    }

    /// <summary>
    /// 切换引擎
    /// </summary>
    public class SwitchEngine
    {
        /// <summary>
        /// Stays null until a handler is added, which is why every raise checks for null first.
        /// </summary>
        private event ErrorEvent _OnErrorHappen;
        /// <summary>
        /// 错误触发事件
        /// </summary>
        public event ErrorEvent OnErrorHappen
        {
            add
            {
                this._OnErrorHappen += value;
            }
            remove
            {
                this._OnErrorHappen -= value;
            }
        }
        
        /// <summary>
        /// Raised only by Entry, with the settings read from the file as the second argument.
        /// </summary>
        private event SettingDifferenceEvent _OnDifference;
        /// <summary>
        /// 设置同步事件
        /// </summary>
        public event SettingDifferenceEvent OnDifference
        {
            add
            {
                this._OnDifference += value;
            }
            remove
            {
                this._OnDifference -= value;
            }
        }



        protected string m_ip;
        protected int m_port;
        protected string m_regpath;
        /// <summary>
        /// Writable handle kept by SyncBrowserSetting; SyncRegister writes through it, so it is
        /// null until a read has opened the key.
        /// </summary>
        protected RegistryKey regkey;
        protected ProxySetting setting;
        protected OSInfo osinfo;
        protected string cfgpath;

        public OSInfo OsInfo
        {
            get
            {
                return osinfo;
            }
        }

        public ProxySetting Proxysetting
        {
            get { return setting; }
        }

        /// <summary>
        /// 原始构造函数
        /// </summary>
        /// <param name="_ip">代理IP地址</param>
        /// <param name="_port">代理Port</param>
        public SwitchEngine(RegistryKey _reg,string _regpath,string _ip, int _port)
        {
            setting = new ProxySetting();
            osinfo = new OSInfo();
            m_regpath = _regpath;

            setting.IP = _ip;
            setting.Port = _port;
            // Registry values, if present, overwrite the IP and port passed in; no handler can be
            // attached yet, so a failure here raises nothing.
            SyncBrowserSetting();
            InitOSVersion();
        }
        public SwitchEngine()
        {
            m_regpath = "Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings";
            cfgpath = string.Format("{0}\\ezps.cfg", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            osinfo = new OSInfo();
            InitOSVersion();
        }

        private void SyncBrowserSetting()
        {
            try
            {
                // A missing key yields null, and the NullReferenceException on the next line lands
                // in the catch.
                regkey = Registry.CurrentUser.OpenSubKey(m_regpath, true);
                // Convert turns an absent value into 0 or an empty string, so a key without both
                // values leaves setting unchanged.
                int iProxyEnable = Convert.ToInt32(regkey.GetValue("ProxyEnable"));
                string proxyinfo = Convert.ToString(regkey.GetValue("ProxyServer"));
                if (iProxyEnable != 0 || proxyinfo != "")
                {
                    setting.IP = proxyinfo.Split(':')[0];
                    setting.Port = Convert.ToInt32(proxyinfo.Split(':')[1]);
                    setting.Enable = iProxyEnable != 0;
                }
            }
            catch (Exception)
            {
                if (this._OnErrorHappen != null) _OnErrorHappen(this,"注册表读取出错，可能的IE未正确安装.出错");
            }
        }

        /// <summary>
        /// 程序入口
        /// </summary>
        public void Entry()
        {
            // Without a file, the browser values become the setting; nothing is written until an
            // Update method runs.
            if (!File.Exists(cfgpath))
            {
                setting = new ProxySetting();
                SyncBrowserSetting();
                m_ip = setting.IP;
                m_port = setting.Port;
            }
            else
            {
                //载入配置信息
                try
                {
                    ProxySetting _settings = new ProxySetting();
                    // Expects three lines: IP, port, and True or False; fewer lines or bad text
                    // throw into the catch.
                    string[] lines = File.ReadAllLines(cfgpath);
                    _settings.IP = lines[0];
                    _settings.Port = Convert.ToInt32(lines[1]);
                    _settings.Enable = Convert.ToBoolean(lines[2]);
                    setting = new ProxySetting();
                    // setting keeps the browser values, so making the file values win is left to
                    // the OnDifference handler.
                    SyncBrowserSetting();
                    //检测是否完全相同
                    if (!(setting.IP == _settings.IP && setting.Port == _settings.Port && setting.Enable == _settings.Enable))
                    {
                        // This runs inside the try, so an exception from a handler is also caught
                        // below and reported as a config file error.
                        if (this._OnDifference != null) _OnDifference(this, _settings);
                    }
                }
                catch (Exception)
                {
                    if (this._OnErrorHappen != null) _OnErrorHappen(this, "配置文件出错！将重新初始化配置文件！");
                    setting = new ProxySetting();
                    SyncBrowserSetting();
                }
            }
        }

        private void InitOSVersion()
        {
            try
            {
                // Each missing value becomes an empty string through Convert.ToString.
                RegistryKey os_KEY = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows NT\\CurrentVersion");
                osinfo.Build = Convert.ToString(os_KEY.GetValue("BuildLab"));
                osinfo.Name = Convert.ToString(os_KEY.GetValue("ProductName"));
                osinfo.ProductID = Convert.ToString(os_KEY.GetValue("ProductId"));
                osinfo.Version = Convert.ToString(os_KEY.GetValue("CurrentVersion"));
            }
            catch (Exception)
            {
                if (this._OnErrorHappen != null) _OnErrorHappen(this, "注册表读取出错，可能的IE未正确安装.出错");
            }
        }


        /// <summary>
        /// 更新配置文件
        /// </summary>
        /// <param name="_settings">代理配置</param>
        /// <returns>更新成功</returns>
        public bool UpateConfigFile(ProxySetting _settings)
        {
            //序列化配置文件
            try
            {
                // Writes the setting field in the order Entry reads it back;
                // Convert.ToString(bool) gives True or False, which Convert.ToBoolean parses.
                File.WriteAllLines(cfgpath, new string[] { setting.IP, Convert.ToString(setting.Port), Convert.ToString(setting.Enable) });
                return true;
            }
            catch (Exception)
            {
                if (this._OnErrorHappen != null) _OnErrorHappen(this,"序列化时候出错");
                return false;
            }
        }

        /// <summary>
        /// 同步代理设置到IE
        /// </summary>
        public void SyncRegister()
        {
            regkey.SetValue("ProxyServer", string.Format("{0}:{1}", setting.IP, setting.Port));
            regkey.SetValue("ProxyEnable", setting.Enable ? 1 : 0);
        }

        /// <summary>
        /// 更新代理配置到IE
        /// </summary>
        /// <param name="_ip"></param>
        /// <param name="_port"></param>
        /// <param name="_state"></param>
        public void SyncRegister(string _ip, int _port, bool _state)
        {
            // Writes the given values only to the registry; setting and the config file stay
            // unchanged.
            regkey.SetValue("ProxyServer", string.Format("{0}:{1}", _ip , _port));
            regkey.SetValue("ProxyEnable", _state ? 1 : 0);
        }

        /// <summary>
        /// 以提供的配置为蓝本更新当前的设置
        /// </summary>
        /// <param name="_setting">代理配置</param>
        public void UpateSettings(ProxySetting _setting)
        {
            // Replaces setting and persists it; the registry changes only when SyncRegister runs.
            setting = _setting;
            UpateConfigFile(setting);
        }

        /// <summary>
        /// 以指定条件更新代理设置
        /// </summary>
        /// <param name="_ip"></param>
        /// <param name="_port"></param>
        public void UpateSettings(string _ip, int _port)
        {
            // Enable keeps its current value.
            setting.IP = _ip;
            setting.Port = _port;
            UpateConfigFile(setting);
        }

        /// <summary>
        /// 使用以下条件更新代理设置
        /// </summary>
        /// <param name="_ip"></param>
        /// <param name="_port"></param>
        /// <param name="_state"></param>
        public void UpdateSettings(string _ip, int _port, bool _state)
        {
            setting.IP = _ip;
            setting.Port = _port;
            setting.Enable = _state;
            UpateConfigFile(setting);
        }

        /// <summary>
        /// 对代理启用开关的设置取反
        /// </summary>
        /// <returns>代理的启用状态</returns>
        public bool Reverse()
        {
            // The file is rewritten before the registry: Enable true becomes False in the file and
            // ProxyEnable 0, and false is returned.
            UpdateSettings(setting.IP, setting.Port, !setting.Enable);
            SyncRegister();
            return setting.Enable;
        }
    }
}
