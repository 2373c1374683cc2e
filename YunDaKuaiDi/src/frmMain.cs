/*
 * Runs a batch lookup of tracking numbers. Numbers come from the text box, one per line, and each
 * is passed to NetCommon.GetRecordList. Process.GetNumFromScanLIst turns the returned scan records
 * into an OutNum row, which is inserted at the top of outNumList and bound to the grid. The loop
 * runs on the UI thread and calls Application.DoEvents, so the stop button can clear IsStateStart
 * mid-run; resuming sets IsStateContinue and re-enters btnStart_Click. frmMain_Load loads settings
 * through UiOption and a registration file that decides whether a run is capped at 50 numbers. A
 * finished run copies grid rows into a typed DataTable and writes an .xlsx file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Models;
using Common;
using System.Drawing;

namespace YunDaKuaiDi
{
    /// <summary>
    /// 查询主界面
    /// </summary>
    public partial class frmMain : Form
    {
        Image tempImg = null;
        //判断是否运行结束
        private bool stop = false;
        /// <summary>
        /// 获取保存配置2
        /// </summary>
        UiOption objUiOption = new UiOption();
        /// <summary>
        /// 系统配置
        /// </summary>
        UIItem objSyspar;
        //授权机器码
        object maCode =null;
        /// <summary>
        /// 输出记录列表
        /// </summary>
        List<OutNum> outNumList = new List<OutNum>();
        /// <summary>
        /// 页面提示计时器
        /// </summary>
        System.Windows.Forms.Timer objTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// binding保存单号列表
        /// </summary>
        List<string> DanHaoList;
        /// <summary>
        /// 表示Web已经完成
        /// </summary>
        bool IsWebReady = false;

        /// <summary>
        /// 开始时间
        /// </summary>
        DateTime startTime;
        /// <summary>
        /// 表示状态未开始
        /// </summary>
        bool IsStateStart = false;
        /// <summary>
        /// 表示状态为继续
        /// </summary>
        bool IsStateContinue = false;

        /// <summary>
        /// 是否预览，关闭能提高速度
        /// </summary>
        bool IsPreview = true;
        /// <summary>
        /// 是否开启低速模式
        /// </summary>
        bool IsLowSpeed = true;
        /// <summary>
        /// 低速模式下的限速时间
        /// </summary>
        int DelayTime = 500;
        /// <summary>
        /// 扫描记录处理
        /// </summary>
        Process objProcess = new Process();

        /// <summary>
        /// 界面主构造
        /// </summary>
        public frmMain()
        {
            // InitializeComponent must run first, because the following lines use dgvMain and the
            // timer.
            InitializeComponent();
            // With auto-generation off, the grid keeps only the 18 designer columns, each bound to
            // an OutNum property by DataPropertyName. SetDgvSimple, SetDgvAll and GetDgvToTable
            // all address these columns by fixed index.
            this.dgvMain.AutoGenerateColumns = false;
            //添加计时器内容
            this.objTimer.Enabled = false;
            //4秒计时器
            objTimer.Interval = 4000;
            // ShowInfor enables the timer and this handler disables it on its first tick, so each
            // status message is cleared about 4000 ms after it is shown.
            this.objTimer.Tick += objTimer_Tick;

            dgvMain.DataSource = null;
        }

        /// <summary>
        /// 提示计时（4秒）结束，清除提示
        /// </summary>
        /// <param name="sender">传入对象</param>
        /// <param name="e">事件</param>
        void objTimer_Tick(object sender, EventArgs e)
        {
            // Only the status text label is cleared; the current number, counters and progress bar
            // keep their values.
            tlsbStatuInfor.Text = string.Empty;
            this.objTimer.Enabled = false;
        }

        /// <summary>
        /// 状态栏界面显示提示信息
        /// </summary>
        /// <param name="inforStr">提示信息</param>
        private void ShowInfor(string inforStr)
        {
            tlsbStatuInfor.Text = inforStr;
            // Pumping messages here lets the status strip repaint while the caller keeps the UI
            // thread busy in a long loop or export.
            Application.DoEvents();
            this.objTimer.Enabled = true;
        }

        /// <summary>
        /// 浏览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrow_Click(object sender, EventArgs e)
        {
            // Navigating to about:blank before the new address forces a reload of the same page.
            webBroMain.Navigate("about:blank");
            webBroMain.Update();
            // The address is taken from txtUrl as typed. The Uri constructor throws
            // UriFormatException if the text is not an absolute address.
            webBroMain.Url = new Uri(txtUrl.Text);
        }

        /// <summary>
        /// 打开测试页，，输入一个单号，查询到单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // The test form is shown non-modally and is independent of this form's lookup state.
            frmTest objFrm = new frmTest();
            objFrm.Show();
        }

        /// <summary>
        /// A plain List raises no change notifications. Clearing DataSource and binding a new
        /// BindingCollection wrapper makes the grid re-read the whole list. The loop calls this
        /// after every number only while preview is on, which is what makes preview slow.
        /// </summary>
        private void RefDgv()
        {
            this.dgvMain.AutoGenerateColumns = false;
            this.dgvMain.DataSource = null;
            this.dgvMain.DataSource = new BindingCollection<Models.OutNum>(this.outNumList);
        }

        /// <summary>
        /// 检查待查询单号
        /// </summary>
        /// <returns>单号可用返回true</returns>
        private bool CheckInfor()
        {
            // DanHaoList comes from String.Split, which always returns at least one element. In
            // practice this empty-text test is the one that stops a run.
            if (rtxtNums.Text == string.Empty)
            {
                MessageBox.Show("请先设置要查询的单号，一行一个");
                // btnStart_Click disables the start button before calling this, so each rejecting
                // branch enables it again to allow another try.
                btnStart.Enabled = true;
                return false;
            }
            if (DanHaoList.Count < 1)
            {
                MessageBox.Show("请先设置要查询的单号，一行一个");
                btnStart.Enabled = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hides indices 1, 2, 3, 5, 7 and 9 to 16. During a run only the number (0), the first,
        /// second and third weights (4, 6, 8) and the customer (17) stay visible.
        /// </summary>
        private void SetDgvSimple()
        {
            this.dgvMain.Columns[1].Visible = false;
            this.dgvMain.Columns[2].Visible = false;
            this.dgvMain.Columns[3].Visible = false;
            this.dgvMain.Columns[5].Visible = false;
            this.dgvMain.Columns[7].Visible = false;
            this.dgvMain.Columns[9].Visible = false;
            this.dgvMain.Columns[10].Visible = false;
            this.dgvMain.Columns[11].Visible = false;
            this.dgvMain.Columns[12].Visible = false;
            this.dgvMain.Columns[13].Visible = false;
            this.dgvMain.Columns[14].Visible = false;
            this.dgvMain.Columns[15].Visible = false;
            this.dgvMain.Columns[16].Visible = false;
        }

        /// <summary>
        /// Shows exactly the columns SetDgvSimple hid. It is called when a run stops or completes.
        /// </summary>
        private void SetDgvAll()
        {
            this.dgvMain.Columns[1].Visible = true;
            this.dgvMain.Columns[2].Visible = true;
            this.dgvMain.Columns[3].Visible = true;
            this.dgvMain.Columns[5].Visible = true;
            this.dgvMain.Columns[7].Visible = true;
            this.dgvMain.Columns[9].Visible = true;
            this.dgvMain.Columns[10].Visible = true;
            this.dgvMain.Columns[11].Visible = true;
            this.dgvMain.Columns[12].Visible = true;
            this.dgvMain.Columns[13].Visible = true;
            this.dgvMain.Columns[14].Visible = true;
            this.dgvMain.Columns[15].Visible = true;
            this.dgvMain.Columns[16].Visible = true;
        }

        /// <summary>
        /// 开始查单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // 全部都是断网时使用，检测断网时运行次数是否达到10次，达到弹出警示窗口
            int reRunCount = 0;
            // Loads the query page into the hidden browser before the loop, pumping messages until
            // the page is ready or the retries are used up.
            TakePageOk();
            // When resuming, rows from the earlier run are kept and new rows are added above them.
            if (!IsStateContinue)
                this.outNumList.Clear();
            this.dgvMain.DataSource = null;
            // At this point the list is bound directly; RefDgv later replaces the binding with a
            // BindingCollection wrapper.
            this.dgvMain.DataSource = outNumList;
            // btnStop_Click clears this flag. The loop checks it after each number.
            IsStateStart = true;
            btnStart.Enabled = false;
            btnStop.Text = "停止查单";
            // The import handler joins lines with "\n", which matches this split. Trim drops a
            // trailing newline, so no empty entry is left at the end.
            this.DanHaoList = this.rtxtNums.Text.Trim().Split('\n').ToList<string>();
            //检测需要查询的单号是否合法，Binding是否成功
            if (!CheckInfor()) return;
            // The total shows every listed number, even when the unauthorized cap below shortens
            // the run.
            this.tlbTotalNum.Text = DanHaoList.Count.ToString();

            List<ScanRecord> objScaRcdList = new List<ScanRecord>();
            //处理单号起始位置
            int nFrom = IsStateContinue ? Convert.ToInt32(this.tlbCurNum.Text) : 0;
            // A single NetCommon instance performs the lookup for every number in this run.
            NetCommon objNetCmn = new NetCommon();
            SetDgvSimple();
            //开始时间
            startTime = DateTime.Now;
            this.Text = "韵达查单工具——开始时间 " + DateTime.Now.ToLongTimeString();
            #region
            int nTo = DanHaoList.Count;
            // The 50-number cap is lifted only when three things hold: the vendor label contains
            // the authorized text set in frmMain_Load, a machine code was read, and that code
            // matches this computer's CPU ID after trimming. Otherwise a run covers at most 50
            // numbers. For example, resuming at index 120 of 300 stops before index 170.
            if (!(this.tlbRennozo.Text.IndexOf("授权用户") > -1 && maCode != null && new GetSystemInfo().GetCpuID().Trim() == maCode.ToString().Trim()))
            {
                if (nTo - nFrom > 50)
                    nTo = nFrom + 50;
            }
            #endregion
            // i is 0-based. tlbCurNum shows i + 1, which is the value a resume later reads back as
            // its starting index.
            for (int i = nFrom; i < nTo; i++)
            {
                //检测是否需要低速运行
                if (IsLowSpeed) Thread.Sleep(DelayTime);

                // This 100 ms pause is applied to every number, whether or not low-speed mode is
                // on.
                Thread.Sleep(100);
                this.tlbCurNum.Text = (i + 1).ToString();
                this.tlbCurNumber.Text = DanHaoList[i];
                // The bar's maximum is the full list length, and its value is the 1-based position
                // of the current number.
                this.tlProBar.Maximum = DanHaoList.Count;
                this.tlProBar.Value = i + 1;
                Application.DoEvents();
                //获取记录信息
                objScaRcdList = objNetCmn.GetRecordList(DanHaoList[i]);
                if (objScaRcdList == null)
                {
                    reRunCount++;
                    if (reRunCount >= 10)
                    {
                        // After 10 lookups in a row return null, the position is wound back to the
                        // first of them and the 9 rows already added for the stretch are removed,
                        // so "继续" re-queries the failed stretch once. For example, failures from
                        // index 20 to 29 trip at i = 29, which leaves 20, so the resume starts at
                        // index 20.
                        this.tlbCurNum.Text = Math.Max(i - 9, 0).ToString();
                        this.outNumList.RemoveRange(0, 9);
                        this.RefDgv();
                        CloseContinueState();
                        btnStart.Enabled = true;
                        btnStop.Text = "继续";
                        frmWarm objFrm = new frmWarm();
                        objFrm.Show();
                        return;

                    }
                    // A failed number still gets a row holding only the number, so the grid has
                    // one row per processed number.
                    this.outNumList.Insert(0, new Models.OutNum() {  Number = DanHaoList[i] });
                    if (IsPreview)
                        this.RefDgv();
                }
                else
                {
                    //重置断网检查次数
                    reRunCount = 0;
                    // Inserting at index 0 puts the newest result at the top, so the grid lists
                    // numbers in reverse order of querying.
                    this.outNumList.Insert(0, objProcess.GetNumFromScanLIst(objScaRcdList, DanHaoList[i]));
                    Application.DoEvents();
                    if (IsPreview)
                        this.RefDgv();
                }

                // The stop flag is checked only after the current number's row is added, failed or
                // not, so a stop takes effect once that number is finished.
                if (!IsStateStart)
                {
                    ShowInfor("已停止");
                    CloseContinueState();
                    SetDgvAll();
                    this.RefDgv();
                    return;
                }
            }
            // This is reached only when the loop runs to nTo without a stop or ten straight
            // failures. The columns are restored before export.
            this.SetDgvAll();
            this.RefDgv();
            Application.DoEvents();
            // The status says the export goes to the configured output path; the real outcome is
            // written to this label below.
            this.tlsbStatuInfor.Text = "查单完成，将自动导出数据到" + objSyspar.OutPath;
            FileOp objFileOp = new FileOp();
            // If CheckCreatPath returns false, the export is skipped and the run ends with a path
            // message.
            if (objFileOp.CheckCreatPath(objSyspar.OutPath))
            {
                string endTimeStr = DateTime.Now.ToLongTimeString();

                // The grid's row count includes the new-row placeholder, which GetDgvToTable does
                // not copy.
                if (this.dgvMain.Rows.Count < 1)
                {
                    ShowInfor("数据为空不能导出!");
                    CloseContinueState();
                }
                else
                {
                    //导出路径
                    string expFile = objSyspar.OutPath + "韵达导出" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
                    ShowInfor("正在准备数据，请稍候！");
                    Application.DoEvents();
                    DataTable dtExpTable = GetDgvToTable(this.dgvMain);
                    if (dtExpTable.Rows.Count > 0)
                    {
                        ShowInfor("正在导出数据，请稍候！");
                        Application.DoEvents();
                        // If CreateExcelDocument returns false, the handler shows a message and
                        // returns before SaveUi and the summary.
                        if (new CreateExcelFile().CreateExcelDocument(dtExpTable, expFile))
                            this.tlsbStatuInfor.Text = "数据导出成功！";
                        else
                        {
                            CloseContinueState();
                            MessageBox.Show(null, "数据导出失败，请手动导出！", "查单完成提示");
                            return;
                        }
                        Application.DoEvents();
                        CloseContinueState();
                        // Settings are written back only after an automatic export that produced
                        // rows and was written.
                        SaveUi();
                        // The duration is measured from startTime, set just before the loop, and
                        // is shown as its hours, minutes and seconds parts.
                        TimeSpan objTS = DateTime.Now - startTime;
                        string endInforStr = "查单完成时间在：{0}，\n数据导出完成时间在：{1}，\n累计用时：{2}";
                        endInforStr = string.Format(endInforStr, endTimeStr, DateTime.Now.ToLongTimeString(),
                            "" + objTS.Hours + "时" + objTS.Minutes + "分" + objTS.Seconds + "秒");
                        MessageBox.Show(null, endInforStr, "查单完成提示");
                    }
                    else
                    {
                        ShowInfor("数据为空，不能导出！");
                        CloseContinueState();
                    }
                }
            }
            else
            {
                ShowInfor("导出路径不存在，请重新设置！");
                CloseContinueState();
            }
        }


        /// <summary>
        /// Copies the preview, low-speed and delay settings from the controls into the shared
        /// UIItem, keeps its OutPath, and saves it through UiOption.WriteOption.
        /// </summary>
        private void SaveUi()
        {
            objSyspar.PreviewCkb = this.ckbPreview.Checked;
            objSyspar.CloseCkb = this.ckbLowSpeed.Checked;
            objSyspar.tkbDelayTime = this.tkbDelayTime.Value;
            objUiOption.WriteOption(objSyspar);
        }

        /// <summary>
        /// 关闭继续状态
        /// </summary>
        private void CloseContinueState()
        {
            // With IsStateContinue cleared, the next start clears the result list and begins at
            // index 0.
            btnStart.Enabled = true;
            IsStateContinue = false;
        }

        /// <summary>
        /// Each attempt navigates to the txtUrl address and waits in three stages with limits of
        /// about 10, 11 and 12 seconds from the attempt's start. First it waits for
        /// DocumentCompleted, not busy and ReadyState Complete; then for a non-null Document; then
        /// for an element with id "txm_sm". It returns true as soon as all three pass. After six
        /// failed attempts it returns false.
        /// </summary>
        private bool TakePageOk()
        {
            int reTakeCount = 0;
            while (true)
            {
                DateTime currentTime = DateTime.Now;
                // Navigating to about:blank first forces a fresh navigation even when the address
                // is unchanged.
                webBroMain.Navigate("about:blank");
                webBroMain.Url = new Uri(txtUrl.Text);
                // The flag is reset after the navigation is started; webBroMain_DocumentCompleted
                // sets it again.
                IsWebReady = false;
                Application.DoEvents();
                bool timeOut = false;
                while (!IsWebReady || webBroMain.IsBusy || webBroMain.ReadyState != WebBrowserReadyState.Complete)
                {
                    Application.DoEvents();
                    TimeSpan waitTS = DateTime.Now - currentTime;
                    if (waitTS.Seconds > 10)
                    {
                        timeOut = true;
                        break;
                    }
                }
                HtmlDocument doc = null;
                // Each later stage runs only if the earlier stage did not time out.
                if (!timeOut)
                {
                    doc = webBroMain.Document;
                    while (doc == null)
                    {
                        TimeSpan waitTS = DateTime.Now - currentTime;
                        if (waitTS.Seconds > 11)
                        {
                            timeOut = true;
                            break;
                        }
                        Application.DoEvents();
                        doc = webBroMain.Document;
                    }
                }

                if (!timeOut)
                {
                    HtmlElement hte = doc.GetElementById("txm_sm");

                    while (hte == null)
                    {
                        TimeSpan waitTS = DateTime.Now - currentTime;
                        if (waitTS.Seconds > 12)
                        {
                            timeOut = true;
                            break;
                        }
                        Application.DoEvents();
                        hte = doc.GetElementById("txm_sm");
                    }
                }
                if (!timeOut) return true;
                reTakeCount++;
                // reTakeCount reaches 6 after the sixth failed attempt, and only then is false
                // returned.
                if (reTakeCount > 5) return false;
            }
        }

        /// <summary>
        /// 获取记录，并且处理插入，是整个查询的核心算法
        /// </summary>
        /// <param name="numStr">查询的快递单号</param>
        /// <returns>返回运单记录表</returns>
        private List<ScanRecord> getRcdList(string numStr)
        {
            //检测页面
            HtmlDocument doc = webBroMain.Document;
            Application.DoEvents();
            // Gets the input box by id "txm_sm" on the current page, puts the number in it, and
            // clicks "sm_btn". It then reads every TR with more than one TD in the tables under
            // "dv_sm" into ScanRecord objects.
            HtmlElement hte = doc.GetElementById("txm_sm");

            //第一次进没加载催者来一次，如果网页已关闭再重新加载出来继续进查询页面
            if (hte == null)
            {
                // A missing input box makes TakePageOk reload the page. If the reload fails, null
                // is returned, the same result the caller gets for a failed lookup.
                ShowInfor("页面需要登录，正在载入页面");
                if (TakePageOk())
                {
                    ShowInfor("页面重载成功，继续查单！");
                    doc = webBroMain.Document;
                    hte = doc.GetElementById("txm_sm");
                }
                else
                {
                    ShowInfor("页面重新载入失败，请检查网络，将尝试获取下一个单号");
                    return null;
                }
            }
            hte.InnerText = numStr;
            Application.DoEvents();
            HtmlElement btn = doc.GetElementById("sm_btn");
            Application.DoEvents();
            DateTime objTime = DateTime.Now;
            btn.InvokeMember("click");
            IsWebReady = false;
            // Messages are pumped for a short pause after the click so the browser can start the
            // request before the busy check below.
            while ((DateTime.Now - objTime).Milliseconds < 300)
                Application.DoEvents();
            Application.DoEvents();
            // It keeps pumping messages while the browser is busy and DocumentCompleted has not
            // fired since the click.
            while (!IsWebReady && webBroMain.IsBusy)
                Application.DoEvents();
            Application.DoEvents();
            doc = webBroMain.Document;
            Application.DoEvents();
            HtmlElement divEle = doc.GetElementById("dv_sm");
            HtmlElementCollection elemTables = divEle.GetElementsByTagName("TABLE");
            List<ScanRecord> objRcdList = new List<ScanRecord>();
            foreach (HtmlElement elemTable in elemTables)
            {
                HtmlElementCollection elemRows = elemTable.GetElementsByTagName("TR");

                foreach (HtmlElement elemTr in elemRows)
                {
                    HtmlElementCollection elemTds = elemTr.GetElementsByTagName("TD");
                    // Rows with zero or one cell are skipped. The other rows are read by fixed
                    // cell positions 0 to 8.
                    if (elemTds.Count > 1)
                    {
                        ScanRecord objRcd = new ScanRecord();
                        for (int i = 0; i < elemTds.Count; i++)
                        {
                            objRcd.ScanTime = elemTds[0].InnerText;
                            objRcd.InTokTime = elemTds[1].InnerText;
                            objRcd.ScanType = elemTds[2].InnerText;
                            objRcd.RecordDetail = elemTds[3].InnerText;
                            objRcd.ScanNum = elemTds[4].InnerText;
                            objRcd.PersonName = elemTds[5].InnerText;
                            objRcd.ArticleType = elemTds[6].InnerText;
                            objRcd.Weight = elemTds[7].InnerText;
                            objRcd.BubbleWeight = elemTds[8].InnerText;
                        }
                        // One ScanRecord is added per qualifying row, across all tables under
                        // "dv_sm" in document order.
                        objRcdList.Add(objRcd);

                    }
                }
            }
            return objRcdList;
        }

        /// <summary>
        /// 显示警示窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFill_Click(object sender, EventArgs e)
        {
            // Opens the same warning form that the lookup loop shows after ten straight failures.
            frmWarm objFrm = new frmWarm();
            objFrm.Show();
        }

        /// <summary>
        /// 网页加载成功
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void webBroMain_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Sets the flag that TakePageOk and getRcdList poll while pumping messages.
            IsWebReady = true;
        }

        /// <summary>
        /// 导入单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImpotNum_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "*.txt|*.txt";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                try
                {
                    using (StreamReader sr = new StreamReader(ofd.FileName))
                    {
                        String line;
                        // 逐行读取，只保留长度大于12的单号
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Length is tested before Trim, so surrounding spaces count. A
                            // 13-character line is kept and a 12-character one is dropped.
                            if (line.Length > 12)
                                sb.Append(line.Trim()+"\n");
                        }
                    }
                    // The imported numbers replace the whole box content and are not appended.
                    this.rtxtNums.Text = sb.ToString();
                }
                catch
                {
                    // Any exception while opening or reading the file ends in this message, and
                    // the box keeps its earlier text.
                    MessageBox.Show(ofd.FileName + "读取失败！");
                }
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPutOut_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the grid's new-row placeholder.
            if (this.dgvMain.Rows.Count < 1)
            {
                ShowInfor("数据为空不能导出!");
                return;
            }
            SaveFileDialog objSFD = new System.Windows.Forms.SaveFileDialog();
            // The suggested name sits in the configured output path with a 14-digit timestamp. The
            // user may pick any other location.
            objSFD.FileName = objSyspar.OutPath + "手动韵达导出" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xlsx";
            objSFD.Filter = "*.xlsx|*.xlsx";
            objSFD.InitialDirectory = objSyspar.OutPath;
            DialogResult objDgResult = objSFD.ShowDialog();
            if (objDgResult != DialogResult.OK)
                return;
            ShowInfor("正在准备数据，请稍候！");
            Application.DoEvents();
            DataTable dtExpTable = GetDgvToTable(this.dgvMain);
            if (dtExpTable.Rows.Count > 0)
            {
                ShowInfor("正在导出数据，请稍候！");
                Application.DoEvents();
                if (new CreateExcelFile().CreateExcelDocument(dtExpTable, objSFD.FileName))
                {
                    this.tlsbStatuInfor.Text = "数据导出成功！";
                }
                else
                {
                    this.tlsbStatuInfor.Text = "数据导出失败！";
                }
                Application.DoEvents();
            }
            else
            {
                ShowInfor("获取数据为空，不能导出！");
            }
        }

        /// <summary>
        /// Builds a table whose 18 columns follow the grid's column order. The 11 weight columns
        /// are typed double and the rest are strings, so the Excel writer receives numeric weights.
        /// </summary>
        private DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dtExpTable = new DataTable();
            dtExpTable.Columns.Add("单号");
            dtExpTable.Columns.Add("揽件公司");
            dtExpTable.Columns.Add("扫描类型");
            dtExpTable.Columns.Add("揽件时间");
            dtExpTable.Columns.Add("第一重量", typeof(double));
            dtExpTable.Columns.Add("第一计泡", typeof(double));
            dtExpTable.Columns.Add("第二重量", typeof(double));
            dtExpTable.Columns.Add("第二计泡", typeof(double));
            dtExpTable.Columns.Add("第三重量", typeof(double));
            dtExpTable.Columns.Add("第三计泡", typeof(double));
            dtExpTable.Columns.Add("第四重量", typeof(double));
            dtExpTable.Columns.Add("第四计泡", typeof(double));
            dtExpTable.Columns.Add("结算重量", typeof(double));
            dtExpTable.Columns.Add("最大计泡", typeof(double));
            dtExpTable.Columns.Add("最终重量", typeof(double));
            dtExpTable.Columns.Add("大包号");
            dtExpTable.Columns.Add("网点中转公司");
            dtExpTable.Columns.Add("客户名称");
            // The loop stops one short of Rows.Count, which leaves out the grid's new-row
            // placeholder. AllowUserToAddRows keeps its default value in the designer.
            for (int i = 0; i < dgv.Rows.Count - 1; i++)
            {
                DataRow newRow = dtExpTable.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Values are copied by position, so the table columns must stay in the same
                    // order and count as the grid's. Each cell is passed as a string and converted
                    // to the column's type on assignment.
                    newRow[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dtExpTable.Rows.Add(newRow);
            }
            return dtExpTable;
        }

        /// <summary>
        /// 打开店铺页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlbRennozo_Click(object sender, EventArgs e)
        {

            // Any exception from starting Explorer is caught and answered with a message box.
            try
            {
                System.Diagnostics.Process.Start("Explorer.exe", "http://shop.example");
            }
            catch (Exception)
            {
                MessageBox.Show("此处如果被流氓软件拦截请放心点击允许，作者郑重承诺下面打开的将是一个淘宝店铺地址，绝无恶意代码，有任何其它疑问请联系作者手机、微信：13000000000");
            }
        }

        /// <summary>
        /// 停止查单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // The button text holds the state: "停止查单" means a run is in progress. Stopping only
            // clears the flag, and the loop ends after finishing its current number.
            if (btnStop.Text == "停止查单")
            {
                IsStateStart = false;
                btnStop.Text = "继续";
            }
            else
            {
                IsStateContinue = true;
                btnStop.Text = "停止查单";
                // Resuming calls the start handler directly with IsStateContinue set, so it keeps
                // existing rows and starts at the index shown in tlbCurNum.
                btnStart_Click(null, null);
            }
        }

        /// <summary>
        /// The flag is read for each number, so changing it mid-run affects the very next number.
        /// </summary>
        private void ckbPreview_CheckedChanged(object sender, EventArgs e)
        {
            //不预览，节省估算，提高效率
            IsPreview = this.ckbPreview.Checked;
        }

        /// <summary>
        /// The grid fills the form apart from the left control panel. Minimized windows are
        /// skipped, which keeps the subtraction from producing tiny or negative sizes.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                this.dgvMain.Width = this.Width - 167;
                this.dgvMain.Height = this.Height - 65;
            }
        }

        /// <summary>
        /// The track bar is enabled only while low-speed mode is on, so the delay can be changed
        /// only when it is used.
        /// </summary>
        private void ckbLowSpeed_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbLowSpeed.Checked == true)
            {
                this.tkbDelayTime.Enabled = true;
                IsLowSpeed = true;
            }
            else
            {
                this.tkbDelayTime.Enabled = false;
                IsLowSpeed = false;
            }
        }

        /// <summary>
        /// The designer limits the value to 10 to 1000. The loop sleeps this many milliseconds per
        /// number in low-speed mode.
        /// </summary>
        private void tkbDelayTime_ValueChanged(object sender, EventArgs e)
        {
            DelayTime = this.tkbDelayTime.Value;
        }

        /// <summary>
        /// The options form receives the same UIItem instance through Tag, not a copy.
        /// </summary>
        private void btnOption_Click(object sender, EventArgs e)
        {
            frmOption objFrm = new frmOption();
            objFrm.Tag = objSyspar;
            objFrm.Show();
        }
        /// <summary>
        /// Setting Checked and Value below raises their change handlers whenever the value differs.
        /// That keeps IsPreview, IsLowSpeed and DelayTime in step with the loaded settings.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            objSyspar = objUiOption.ReadOption();
            if (objSyspar == null)
            {
                objSyspar = new UIItem() { CloseCkb = true, PreviewCkb = true, tkbDelayTime = 500, OutPath = "d:\\韵达导出\\" };
                ShowInfor("默认导出路径丢失，请重新设置");
            }
            this.ckbPreview.Checked = objSyspar.PreviewCkb;
            this.ckbLowSpeed.Checked = objSyspar.CloseCkb;
            // TrackBar throws ArgumentOutOfRangeException for a value outside its 10 to 1000
            // range.
            this.tkbDelayTime.Value = objSyspar.tkbDelayTime;

            // A valid registration has exactly six entries: entry 5 is parsed as the expiry date
            // and entry 1 is kept as the machine code.
            string[] regStrs = new Secret().GetRegFromFile("UserRC.sys");
            if (regStrs != null && regStrs.Length == 6)
            {
                // Convert.ToDateTime throws FormatException if entry 5 is not a date.
                DateTime tempDT = Convert.ToDateTime(regStrs[5]);
                // A licence counts as expired only once its date is more than a day in the past,
                // so there is one day of grace.
                if (tempDT < DateTime.Now.AddDays(-1))
                {
                    MessageBox.Show("软件授权已过期，如需继续使用请联系作者手机、微信：13000000000", "授权已过期提醒");
                    tlsbStatuInfor.Text = "未授权一次最多查50个单子";
                }
                else
                {
                    // Days counts whole days, so the reminder appears from 9 days 23 hours
                    // remaining down to expiry.
                    if (((tempDT - DateTime.Now).Days < 10))
                    {
                        string inforStr = "软件授权将于{0}到期，如需继续使用请联系作者手机、微信：13000000000";
                        inforStr = string.Format(inforStr, tempDT.ToShortDateString());
                        MessageBox.Show(inforStr , "软件授权即将到期提醒");
                    }
                    maCode = regStrs[1];
                    // btnStart_Click searches this label text for "授权用户" when deciding whether to
                    // lift the 50-number cap.
                    tlbRennozo.Text = "示例软件_授权用户_技术支持：13000000000";
                }
            }
            else
            {
                tlsbStatuInfor.Text = "未授权一次最多查50个单子";
            }
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // Explorer opens the configured output path as it is stored, without checking that it
            // exists.
            System.Diagnostics.Process.Start("Explorer.exe", objSyspar.OutPath);//调用电脑显示文件夹
        }
    }
}
