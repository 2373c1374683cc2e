/*
 * Settings dialog that edits the export directory inside a UIItem handed over through Tag, and
 * shows the CPU-based machine code. The click handler changes and saves that same UIItem object,
 * so whoever holds it sees the new path without reloading.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Models;
using Common;

namespace YunDaKuaiDi
{
    /// <summary>
    /// 设置和授权窗口
    /// </summary>
    public partial class frmOption : Form
    {
        /// <summary>
        /// 系统配置，由主界面通过Tag传入
        /// </summary>
        UIItem objSyspar;

        /// <summary>
        /// 设置窗口构造
        /// </summary>
        public frmOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示当前导出目录和本机机器码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOption_Load(object sender, EventArgs e)
        {
            // Tag must hold a UIItem before the form loads; otherwise objSyspar is null and the
            // next line throws.
            objSyspar = (UIItem)this.Tag;
            txtOutPath.Text = objSyspar.OutPath;
            txtMachineCode.Text = new GetSystemInfo().GetCpuID();
        }

        /// <summary>
        /// 保存导出目录，目录以分隔符结尾以便直接接上文件名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string outPath = txtOutPath.Text.Trim();
            // "D:\out" becomes "D:\out\", so a file name can be appended directly; an empty box
            // becomes just the separator.
            if (!outPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                outPath += Path.DirectorySeparatorChar;
            objSyspar.OutPath = outPath;
            // Errors while saving are not caught here.
            new UiOption().WriteOption(objSyspar);
            MessageBox.Show("设置已保存");
            this.Close();
        }
    }
}
