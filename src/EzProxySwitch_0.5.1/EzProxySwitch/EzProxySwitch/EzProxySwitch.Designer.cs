namespace CalviNix.Garvedex.EzProxySwitch
{
    partial class EzProxySwitch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EzProxySwitch));
            this.button1 = new System.Windows.Forms.Button();
            this.ss_bar = new System.Windows.Forms.StatusStrip();
            this.tsl_isenabled = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_split1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_proxy = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_split2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.设置代理地址ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ss_bar.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(218, 48);
            this.button1.TabIndex = 1;
            this.button1.Text = "切换";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ss_bar
            // 
            this.ss_bar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsl_isenabled,
            this.tssl_split1,
            this.tssl_proxy,
            this.tssl_split2,
            this.toolStripSplitButton1});
            this.ss_bar.Location = new System.Drawing.Point(0, 68);
            this.ss_bar.Name = "ss_bar";
            this.ss_bar.Size = new System.Drawing.Size(245, 22);
            this.ss_bar.TabIndex = 3;
            this.ss_bar.Text = "statusStrip1";
            // 
            // tsl_isenabled
            // 
            this.tsl_isenabled.Name = "tsl_isenabled";
            this.tsl_isenabled.Size = new System.Drawing.Size(59, 17);
            this.tsl_isenabled.Text = "代理中...";
            // 
            // tssl_split1
            // 
            this.tssl_split1.Name = "tssl_split1";
            this.tssl_split1.Size = new System.Drawing.Size(11, 17);
            this.tssl_split1.Text = "|";
            // 
            // tssl_proxy
            // 
            this.tssl_proxy.Name = "tssl_proxy";
            this.tssl_proxy.Size = new System.Drawing.Size(17, 17);
            this.tssl_proxy.Text = "  ";
            this.tssl_proxy.ToolTipText = "当前代理";
            // 
            // tssl_split2
            // 
            this.tssl_split2.Name = "tssl_split2";
            this.tssl_split2.Size = new System.Drawing.Size(11, 17);
            this.tssl_split2.Text = "|";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置代理地址ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            // 
            // 设置代理地址ToolStripMenuItem
            // 
            this.设置代理地址ToolStripMenuItem.Name = "设置代理地址ToolStripMenuItem";
            this.设置代理地址ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置代理地址ToolStripMenuItem.Text = "设置代理地址";
            this.设置代理地址ToolStripMenuItem.Click += new System.EventHandler(this.设置代理地址ToolStripMenuItem_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.关于ToolStripMenuItem.Text = "关于...";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.关于ToolStripMenuItem_Click);
            // 
            // EzProxySwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 90);
            this.Controls.Add(this.ss_bar);
            this.Controls.Add(this.button1);
            this.Name = "EzProxySwitch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "一键切换IE代理";
            this.ss_bar.ResumeLayout(false);
            this.ss_bar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.StatusStrip ss_bar;
        private System.Windows.Forms.ToolStripStatusLabel tsl_isenabled;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem 设置代理地址ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel tssl_split1;
        private System.Windows.Forms.ToolStripStatusLabel tssl_proxy;
        private System.Windows.Forms.ToolStripStatusLabel tssl_split2;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
    }
}
