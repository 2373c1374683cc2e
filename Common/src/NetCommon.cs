/*
 * Fetches the query server's page for one tracking number and turns the rows of the tables inside
 * the dv_sm element into ScanRecord objects. Null and an empty list mean different things: null is
 * a failed lookup (no connection, or a page without dv_sm), while an empty list is a page that
 * answered but had no record rows.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using HtmlAgilityPack;
using Models;

namespace Common
{
    /// <summary>
    /// 查询服务器访问
    /// </summary>
    public class NetCommon
    {
        /// <summary>
        /// 向查询服务器查询一个单号的扫描记录
        /// </summary>
        /// <param name="number">快递单号</param>
        /// <returns>扫描记录表，无记录时为空表；服务器不可达或页面无dv_sm时返回null</returns>
        public List<ScanRecord> GetRecordList(string number)
        {
            HtmlDocument doc;
            try
            {
                // QueryUrl must already carry a query string, because the number is appended as
                // one more "&txm_sm=" parameter; escaping stops characters in the number from
                // breaking the URL.
                string url = ConfigurationManager.AppSettings["QueryUrl"] + "&txm_sm=" + Uri.EscapeDataString(number);
                doc = new HtmlWeb().Load(url);
            }
            catch (Exception)
            {
                return null;
            }
            HtmlNode divEle = doc.GetElementbyId("dv_sm");
            if (divEle == null)
                return null;
            List<ScanRecord> objRcdList = new List<ScanRecord>();
            foreach (HtmlNode elemTable in divEle.Descendants("table"))
            {
                foreach (HtmlNode elemTr in elemTable.Descendants("tr"))
                {
                    List<string> tdTexts = new List<string>();
                    foreach (HtmlNode td in elemTr.Descendants("td"))
                        tdTexts.Add(HtmlEntity.DeEntitize(td.InnerText));
                    // Rows with at most one td cell, such as a header row of th cells, are
                    // skipped. Cells are taken in column order, with entities like &amp; decoded.
                    if (tdTexts.Count > 1)
                    {
                        objRcdList.Add(new ScanRecord()
                        {
                            ScanTime = tdTexts[0],
                            InTokTime = tdTexts[1],
                            ScanType = tdTexts[2],
                            RecordDetail = tdTexts[3],
                            ScanNum = tdTexts[4],
                            PersonName = tdTexts[5],
                            ArticleType = tdTexts[6],
                            Weight = tdTexts[7],
                            BubbleWeight = tdTexts[8]
                        });
                    }
                }
            }
            return objRcdList;
        }
    }
}
