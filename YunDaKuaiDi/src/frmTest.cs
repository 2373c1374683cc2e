/*
 * Test window that looks up one number on the query server and lists its raw scan records in a
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Models;
using Common;

namespace YunDaKuaiDi
{
    /// <summary>
    /// 单号查询测试窗口
    /// </summary>
    public partial class frmTest : Form
    {
        /// <summary>
        /// 测试窗口构造
        /// </summary>
        public frmTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 查询一个单号，显示其扫描记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            List<ScanRecord> objRcdList = new NetCommon().GetRecordList(txtNumber.Text.Trim());
            // Null covers both an unreachable server and a page without dv_sm, while an empty list
            // just shows an empty grid.
            if (objRcdList == null)
            {
                MessageBox.Show("无法连接查询服务器，请检查网络");
                return;
            }
            // Binding the list shows each public ScanRecord property as a column.
            dgvRecords.DataSource = objRcdList;
        }
    }
}
