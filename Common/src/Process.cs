/*
 * Condenses one tracking number's scan records into a single OutNum row: bale number, collecting
 * company and time, transit company, sign-off type, up to four weight pairs, and the derived
 * maximum bubble weight and settlement weight. The input list is changed in place, because bale
 * records are removed before the other passes read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;

namespace Common
{
    /// <summary>
    /// 扫描记录处理
    /// </summary>
    public class Process
    {
        /// <summary>
        /// 由一个单号的扫描记录得出揽件公司、扫描类型、中转公司、大包号和各重量
        /// </summary>
        /// <param name="objScaRcdList">扫描记录表，大包号记录会被移除</param>
        /// <param name="numStr">快递单号</param>
        /// <returns>输出记录</returns>
        public OutNum GetNumFromScanLIst(List<ScanRecord> objScaRcdList, string numStr)
        {
            OutNum objNum = new OutNum();
            objNum.Number = numStr;
            Double testDouble = 0;
            // Walking backwards lets RemoveAt drop a match without skipping the next element. Each
            // later match overwrites the last, so BaleNum ends up as the earliest record whose
            // ScanNum contains "940".
            for (int i = objScaRcdList.Count - 1; i > -1; i--)
            {
                //找到大包号
                if (objScaRcdList[i].ScanNum != null && objScaRcdList[i].ScanNum.IndexOf("940") > -1)
                {
                    objNum.BaleNum = objScaRcdList[i].ScanNum.Trim();
                    objScaRcdList.RemoveAt(i);
                }
            }

            #region 找揽件信息
            foreach (var item in objScaRcdList)
            {
                if (item.ScanType.IndexOf("揽件扫描") > -1)
                {
                    // The company is the text from index 3 up to the first '('. For "abcXYZ(12)"
                    // the '(' is at 6, so Substring(3, 3) gives "XYZ".
                    string companyStr = item.RecordDetail.Trim().Substring(3, item.RecordDetail.IndexOf('(') - 3);
                    objNum.Compary = companyStr;
                    objNum.CollectTime = item.ScanTime;
                    break;
                }
            }
            #endregion

            #region  找网点中转公司
            foreach (var item in objScaRcdList)
            {
                if (item.ScanType.IndexOf("中转") > -1)
                {
                    // Here the length runs up to the ')', so the parentheses are kept. For
                    // "abcXYZ(12)" the ')' is at 9, and Substring(3, 7) gives "XYZ(12)".
                    string transitStr = item.RecordDetail.Trim().Substring(3, item.RecordDetail.IndexOf(')') - 2);
                    objNum.Transit = transitStr;
                    break;
                }
            }
            #endregion

            #region 找扫描类型
            // There is no break, so the last record mentioning 签收 decides the type; ScanType stays
            // unset when no record does.
            foreach (var item in objScaRcdList)
            {
                if (item.ScanType.IndexOf("签收") > -1)
                {
                    objNum.ScanType = item.ScanType.IndexOf("代签收") > -1 ? "代签收扫描" : "签收";
                }
            }
            #endregion    

            #region 重量处理
            for (int i = 0; i < objScaRcdList.Count; i++)
            {
                if (objScaRcdList[i].Weight != null)
                {
                    // A slot counts as empty while it is 0, so a blank or unparseable weight
                    // leaves the slot open for the next record, since TryParse writes 0 on
                    // failure. Records with a null Weight are skipped.
                    if (objNum.FirstWeight == 0)
                    {
                        Double.TryParse(objScaRcdList[i].Weight, out testDouble);
                        objNum.FirstWeight = testDouble;
                        Double.TryParse(objScaRcdList[i].BubbleWeight, out testDouble);
                        objNum.BulkyWeig1 = testDouble;
                    }
                    else if (objNum.SecondWeight == 0)
                    {
                        Double.TryParse(objScaRcdList[i].Weight, out testDouble);
                        objNum.SecondWeight = testDouble;
                        Double.TryParse(objScaRcdList[i].BubbleWeight, out testDouble);
                        objNum.BulkyWeig2 = testDouble;
                    }
                    else if (objNum.ThirdWeight == 0)
                    {
                        Double.TryParse(objScaRcdList[i].Weight, out testDouble);
                        objNum.ThirdWeight = testDouble;
                        Double.TryParse(objScaRcdList[i].BubbleWeight, out testDouble);
                        objNum.BulkyWeig3 = testDouble;
                    }
                    else if (objNum.FourthWeight == 0)
                    {
                        Double.TryParse(objScaRcdList[i].Weight, out testDouble);
                        objNum.FourthWeight = testDouble;
                        Double.TryParse(objScaRcdList[i].BubbleWeight, out testDouble);
                        objNum.BulkyWeig4 = testDouble;
                        // The loop stops once the fourth slot is filled.
                        break;
                    }
                }
            }

            //计算计泡最大值
            List<double> objAllBulkyWeigList = new List<double>() { objNum.BulkyWeig1, objNum.BulkyWeig2, objNum.BulkyWeig3, objNum.BulkyWeig4 };
            // This is the maximum of the four bubble weights with zeros included, so it is 0 when
            // no record has a bubble weight.
            objNum.BulkyWeigMax = objAllBulkyWeigList.Max();

            //计算结算重量
            List<double> objAllWeigList = objAllBulkyWeigList;
            // objAllWeigList is the same list object, so after this line it holds all eight
            // values.
            objAllWeigList.AddRange(new List<double>() { objNum.FirstWeight, objNum.SecondWeight, objNum.ThirdWeight, objNum.FourthWeight });
            // Removing one copy of the largest value and taking the maximum again gives the second
            // largest value. With bubble weights 0.8, 0, 0, 0 and weights 1.2, 1.0, 0, 0, the 1.2
            // is dropped and SettleWeight is 1.0. If the top value appears twice, SettleWeight
            // equals it.
            objAllWeigList.Remove(objAllWeigList.Max());
            objNum.SettleWeight = objAllWeigList.Max();
            #endregion

            return objNum;
        }
    }
}
