using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Models;
using Xunit;
using YunDaKuaiDi;

namespace Tests
{
    /// <summary>
    /// 开始查单 in frmMain, against a query page on the loopback address that tests/App.config names:
    /// Good is found, every other number gets a page without dv_sm, which is a failed lookup.
    /// Needs a display. Each run first waits out the page checks, about a minute under Mono.
    /// </summary>
    [Collection("QueryServer")]
    public class MainFormTests
    {
        const string Good = "3708680303624";

        static object Get(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        static void Click(object obj, string name)
        {
            obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, new object[] { null, null });
        }

        /// <summary>
        /// Starts a run over Good and 11 failing numbers; onFailure gets the count of each failed request.
        /// </summary>
        static frmMain Run(Action<frmMain, int> onFailure)
        {
            frmMain objFrm = new frmMain();
            // BeginInvoke, which the stop click goes through, needs the window handle.
            IntPtr handle = objFrm.Handle;
            ((RichTextBox)Get(objFrm, "rtxtNums")).Text = Good + "\n" + string.Join("\n", Enumerable.Range(30, 11).Select(n => "37086803036" + n));
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:18091/");
                listener.Start();
                int failures = 0;
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext ctx = listener.GetContext();
                            bool found = ctx.Request.QueryString["txm_sm"] == Good;
                            if (!found)
                                onFailure(objFrm, ++failures);
                            byte[] body = Encoding.UTF8.GetBytes(found ? "<div id=\"dv_sm\"><table></table></div>" : "<p>busy</p>");
                            ctx.Response.OutputStream.Write(body, 0, body.Length);
                            ctx.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
                Click(objFrm, "btnStart_Click");
            }
            return objFrm;
        }

        [Fact]
        public void TenFailuresInARowPauseAtTheFirstOfThem()
        {
            frmMain objFrm = Run((f, n) => { });
            Assert.Equal(new[] { Good }, ((List<OutNum>)Get(objFrm, "outNumList")).Select(r => r.Number));
            Assert.Equal("1", ((ToolStripStatusLabel)Get(objFrm, "tlbCurNum")).Text);
            Assert.Equal("继续", ((Button)Get(objFrm, "btnStop")).Text);
        }

        [Fact]
        public void StopWhileLookupsFailStopsTheRun()
        {
            frmMain objFrm = Run((f, n) =>
            {
                if (n == 3)
                    f.BeginInvoke(new Action(() => Click(f, "btnStop_Click")));
            });
            List<OutNum> rows = (List<OutNum>)Get(objFrm, "outNumList");
            Assert.Equal("已停止", ((ToolStripStatusLabel)Get(objFrm, "tlsbStatuInfor")).Text);
            Assert.InRange(rows.Count, 4, 9);
            Assert.Equal(rows.Count.ToString(), ((ToolStripStatusLabel)Get(objFrm, "tlbCurNum")).Text);
        }
    }
}
