/*
 * About dialog whose label shows the application's product name with its version on a second line.
 */
using System.Windows.Forms;

namespace CalviNix.Garvedex.EzProxySwitch
{
    public partial class AboutMe : Form
    {
        public AboutMe()
        {
            InitializeComponent();
            lb_product.Text = string.Format("{0}\r\n版本：{1}", Application.ProductName, Application.ProductVersion);
        }
    }
}
