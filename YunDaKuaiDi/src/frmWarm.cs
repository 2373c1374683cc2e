using System;
using System.Windows.Forms;

namespace YunDaKuaiDi
{
    /// <summary>
    /// 断网警示窗口
    /// </summary>
    public partial class frmWarm : Form
    {
        /// <summary>
        /// 警示窗口构造
        /// </summary>
        public frmWarm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭警示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
