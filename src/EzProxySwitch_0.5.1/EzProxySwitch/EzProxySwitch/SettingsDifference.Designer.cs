namespace CalviNix.Garvedex.EzProxySwitch
{
    partial class SettingsDifference
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_browser_ip = new System.Windows.Forms.Label();
            this.lb_cfg_ip = new System.Windows.Forms.Label();
            this.lb_browser_port = new System.Windows.Forms.Label();
            this.lb_cfg_port = new System.Windows.Forms.Label();
            this.lb_browser_proxy = new System.Windows.Forms.Label();
            this.lb_cfg_proxy = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.bt_choose_cfg = new System.Windows.Forms.Button();
            this.bt_choose_browser = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lb_browser_ip, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lb_cfg_ip, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lb_browser_port, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lb_cfg_port, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lb_browser_proxy, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lb_cfg_proxy, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(24, 69);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(274, 98);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "配置文件中的设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "浏览器的设置";
            // 
            // lb_browser_ip
            // 
            this.lb_browser_ip.AutoSize = true;
            this.lb_browser_ip.Location = new System.Drawing.Point(140, 30);
            this.lb_browser_ip.Name = "lb_browser_ip";
            this.lb_browser_ip.Size = new System.Drawing.Size(29, 12);
            this.lb_browser_ip.TabIndex = 2;
            this.lb_browser_ip.Text = "IP：";
            // 
            // lb_cfg_ip
            // 
            this.lb_cfg_ip.AutoSize = true;
            this.lb_cfg_ip.Location = new System.Drawing.Point(3, 30);
            this.lb_cfg_ip.Name = "lb_cfg_ip";
            this.lb_cfg_ip.Size = new System.Drawing.Size(29, 12);
            this.lb_cfg_ip.TabIndex = 3;
            this.lb_cfg_ip.Text = "IP：";
            // 
            // lb_browser_port
            // 
            this.lb_browser_port.AutoSize = true;
            this.lb_browser_port.Location = new System.Drawing.Point(140, 53);
            this.lb_browser_port.Name = "lb_browser_port";
            this.lb_browser_port.Size = new System.Drawing.Size(41, 12);
            this.lb_browser_port.TabIndex = 4;
            this.lb_browser_port.Text = "端口：";
            // 
            // lb_cfg_port
            // 
            this.lb_cfg_port.AutoSize = true;
            this.lb_cfg_port.Location = new System.Drawing.Point(3, 53);
            this.lb_cfg_port.Name = "lb_cfg_port";
            this.lb_cfg_port.Size = new System.Drawing.Size(41, 12);
            this.lb_cfg_port.TabIndex = 5;
            this.lb_cfg_port.Text = "端口：";
            // 
            // lb_browser_proxy
            // 
            this.lb_browser_proxy.AutoSize = true;
            this.lb_browser_proxy.Location = new System.Drawing.Point(140, 76);
            this.lb_browser_proxy.Name = "lb_browser_proxy";
            this.lb_browser_proxy.Size = new System.Drawing.Size(41, 12);
            this.lb_browser_proxy.TabIndex = 6;
            this.lb_browser_proxy.Text = "代理：";
            // 
            // lb_cfg_proxy
            // 
            this.lb_cfg_proxy.AutoSize = true;
            this.lb_cfg_proxy.Location = new System.Drawing.Point(3, 76);
            this.lb_cfg_proxy.Name = "lb_cfg_proxy";
            this.lb_cfg_proxy.Size = new System.Drawing.Size(41, 12);
            this.lb_cfg_proxy.TabIndex = 7;
            this.lb_cfg_proxy.Text = "代理：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 51);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 24);
            this.label9.TabIndex = 0;
            this.label9.Text = "配置文件和浏览器设置不同。\r\n请选择即将使用的配置\r\n";
            // 
            // bt_choose_cfg
            // 
            this.bt_choose_cfg.Location = new System.Drawing.Point(44, 173);
            this.bt_choose_cfg.Name = "bt_choose_cfg";
            this.bt_choose_cfg.Size = new System.Drawing.Size(100, 23);
            this.bt_choose_cfg.TabIndex = 2;
            this.bt_choose_cfg.Text = "选择配置文件";
            this.bt_choose_cfg.UseVisualStyleBackColor = true;
            this.bt_choose_cfg.Click += new System.EventHandler(this.bt_choose_cfg_Click);
            // 
            // bt_choose_browser
            // 
            this.bt_choose_browser.Location = new System.Drawing.Point(180, 173);
            this.bt_choose_browser.Name = "bt_choose_browser";
            this.bt_choose_browser.Size = new System.Drawing.Size(100, 23);
            this.bt_choose_browser.TabIndex = 3;
            this.bt_choose_browser.Text = "选择浏览器";
            this.bt_choose_browser.UseVisualStyleBackColor = true;
            this.bt_choose_browser.Click += new System.EventHandler(this.bt_choose_browser_Click);
            // 
            // SettingsDifference
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 208);
            this.Controls.Add(this.bt_choose_browser);
            this.Controls.Add(this.bt_choose_cfg);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDifference";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingsDifference";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_browser_ip;
        private System.Windows.Forms.Label lb_cfg_ip;
        private System.Windows.Forms.Label lb_browser_port;
        private System.Windows.Forms.Label lb_cfg_port;
        private System.Windows.Forms.Label lb_browser_proxy;
        private System.Windows.Forms.Label lb_cfg_proxy;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button bt_choose_cfg;
        private System.Windows.Forms.Button bt_choose_browser;
    }
}
