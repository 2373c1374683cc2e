/*
 * Tests NetCommon against a one-shot HttpListener that plays the query server, checking cell
 * order, entity decoding, and the difference between an empty result and a failed lookup. The
 * shared "QueryServer" collection keeps these tests and the main-form tests, which bind the same
 * port, from running at the same time.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Common;
using Models;
using Xunit;

namespace Tests
{
    /// <summary>
    /// NetCommon against a query page served on the loopback address that tests/App.config names.
    /// </summary>
    [Collection("QueryServer")]
    public class NetCommonTests
    {
        static List<ScanRecord> Lookup(string number, bool serve)
        {
            using (HttpListener listener = new HttpListener())
            {
                // This prefix must match the QueryUrl in the test App.config, or NetCommon would
                // query somewhere else.
                listener.Prefixes.Add("http://127.0.0.1:18091/");
                // When serve is false the listener is never started, so nothing answers the
                // request and GetRecordList returns null.
                if (serve)
                {
                    listener.Start();
                    // Exactly one request is answered. Only the known number gets record rows; any
                    // other number gets the table with just its header row.
                    listener.BeginGetContext(ar =>
                    {
                        HttpListenerContext ctx = listener.EndGetContext(ar);
                        string rows = ctx.Request.QueryString["txm_sm"] == "3708680303624"
                            ? "<tr><td>2026-12-01 09:12</td><td>09:13</td><td>揽件扫描</td><td>A&amp;B(1)</td><td>3708680303624</td><td>张三</td><td>文件</td><td>1.2</td><td>0.8</td></tr>"
                              + "<tr><td>t</td><td>t</td><td>签收扫描</td><td>d</td><td>n</td><td>p</td><td>a</td><td></td><td></td></tr>"
                            : "";
                        // The header row uses th cells and has no td, so NetCommon skips it; the
                        // txm_sm input is extra markup around the table.
                        byte[] body = Encoding.UTF8.GetBytes("<html><body><input id=\"txm_sm\"><div id=\"dv_sm\"><table><tr><th>扫描时间</th></tr>" + rows + "</table></div></body></html>");
                        ctx.Response.ContentType = "text/html; charset=utf-8";
                        ctx.Response.OutputStream.Write(body, 0, body.Length);
                        ctx.Response.Close();
                    }, null);
                }
                return new NetCommon().GetRecordList(number);
            }
        }

        [Fact]
        public void RecordsAreReadInCellOrder()
        {
            List<ScanRecord> records = Lookup("3708680303624", true);
            // The result has two records because the header row is skipped. The second row's blank
            // weight cells still count as cells.
            Assert.Equal(2, records.Count);
            Assert.Equal("揽件扫描", records[0].ScanType);
            // The &amp; in the served cell comes back as a plain '&'.
            Assert.Equal("A&B(1)", records[0].RecordDetail);
            Assert.Equal(new[] { "2026-12-01 09:12", "09:13", "3708680303624", "张三", "文件", "1.2", "0.8" },
                new[] { records[0].ScanTime, records[0].InTokTime, records[0].ScanNum, records[0].PersonName, records[0].ArticleType, records[0].Weight, records[0].BubbleWeight });
            Assert.Equal("签收扫描", records[1].ScanType);
        }

        [Fact]
        public void UnknownNumberGivesEmptyListAndNoServerGivesNull()
        {
            // A page that has dv_sm but no data rows gives an empty list, not null.
            Assert.Empty(Lookup("3708680309999", true));
            Assert.Null(Lookup("3708680303624", false));
        }
    }
}
