/*
 * Feeds hand-built scan records for one parcel to GetNumFromScanLIst and checks the summary it
 * returns. The summary holds the pickup branch and time, the transit hub, the last scan type, the
 * bale number, up to four actual and bulky weights and the settle weight. Records with empty
 * weights are skipped.
 */
using System.Collections.Generic;
using Common;
using Models;
using Xunit;

namespace Tests
{
    public class ProcessTests
    {
        /// <summary>
        /// Every record gets the same scan time, so CollectTime can be checked against this
        /// constant.
        /// </summary>
        static ScanRecord Rcd(string scanType, string detail, string scanNum, string weight, string bubble)
        {
            return new ScanRecord() { ScanTime = "2026-12-01 09:12:33", ScanType = scanType, RecordDetail = detail, ScanNum = scanNum, Weight = weight, BubbleWeight = bubble };
        }

        [Fact]
        public void DeliveredParcelGivesBranchesBaleAndWeights()
        {
            List<ScanRecord> records = new List<ScanRecord>()
            {
                Rcd("揽件扫描", "揽件：上海浦东新区公司(021-58000000)已揽件", "3708680303624", "1.20", "0.80"),
                Rcd("装包扫描", "装入大包", " 9400123456781 ", "5.00", "9.00"),
                Rcd("中转扫描", "到达：上海分拨中心(发往北京分拨中心)", "3708680303624", "1.35", "1.10"),
                Rcd("到件扫描", "到达：北京分拨中心(发往北京朝阳区公司)", "3708680303624", "1.30", "1.50"),
                Rcd("派件扫描", "派件", "3708680303624", "1.28", "0"),
                Rcd("代签收扫描", "快递柜代签收", "3708680303624", "", ""),
            };
            // The call also changes the list passed in, as the count check below shows.
            OutNum objNum = new Process().GetNumFromScanLIst(records, "3708680303624");

            Assert.Equal("3708680303624", objNum.Number);
            // The bale scan carries another number padded with spaces, and the result holds it
            // trimmed.
            Assert.Equal("9400123456781", objNum.BaleNum);
            // Six records go in and five remain, so the method removes one entry from the caller's
            // list.
            Assert.Equal(5, records.Count);
            // The branch is the text between "：" and "(" in the pickup detail, here 上海浦东新区公司.
            Assert.Equal("上海浦东新区公司", objNum.Compary);
            Assert.Equal("2026-12-01 09:12:33", objNum.CollectTime);
            // Transit keeps everything after "：" in the transit scan detail, brackets included.
            Assert.Equal("上海分拨中心(发往北京分拨中心)", objNum.Transit);
            Assert.Equal("代签收扫描", objNum.ScanType);
            // Only parcel scans with a weight count. The bale's 5.00 and the empty sign-off
            // weights are left out, which gives 1.20, 1.35, 1.30 and 1.28.
            Assert.Equal(new[] { 1.20, 1.35, 1.30, 1.28 }, new[] { objNum.FirstWeight, objNum.SecondWeight, objNum.ThirdWeight, objNum.FourthWeight });
            Assert.Equal(new[] { 0.80, 1.10, 1.50, 0 }, new[] { objNum.BulkyWeig1, objNum.BulkyWeig2, objNum.BulkyWeig3, objNum.BulkyWeig4 });
            Assert.Equal(1.50, objNum.BulkyWeigMax);
            // Settle weight equals the largest actual weight, 1.35, and not the bulky maximum of
            // 1.50.
            Assert.Equal(1.35, objNum.SettleWeight);
        }

        [Fact]
        public void UnweighedRecordsAreSkippedAndOnlyFourWeightsKept()
        {
            List<ScanRecord> records = new List<ScanRecord>()
            {
                Rcd("揽件扫描", "揽件：杭州西湖区公司(0571)已揽件", "3708680303625", "", ""),
                Rcd("到件扫描", "到达", "3708680303625", "2", "1"),
                Rcd("到件扫描", "到达", "3708680303625", "3", "7"),
                Rcd("到件扫描", "到达", "3708680303625", "4", "1"),
                Rcd("到件扫描", "到达", "3708680303625", "5", "1"),
                Rcd("到件扫描", "到达", "3708680303625", "6", "9"),
                Rcd("签收扫描", "本人签收", "3708680303625", "", ""),
            };
            OutNum objNum = new Process().GetNumFromScanLIst(records, "3708680303625");

            // Here the sign-off type 签收扫描 is expected to come back as 签收.
            Assert.Equal("签收", objNum.ScanType);
            // With no transit or bale scan, both fields stay null.
            Assert.Null(objNum.Transit);
            Assert.Null(objNum.BaleNum);
            // Five records carry weights, and only the first four, 2 to 5, are kept, so 6 is
            // dropped.
            Assert.Equal(new double[] { 2, 3, 4, 5 }, new[] { objNum.FirstWeight, objNum.SecondWeight, objNum.ThirdWeight, objNum.FourthWeight });
            // The fifth weighed record's bulky 9 is ignored, leaving max(1,7,1,1) = 7.
            Assert.Equal(7, objNum.BulkyWeigMax);
            // Settle weight 5 is the largest kept actual weight, not the bulky 7.
            Assert.Equal(5, objNum.SettleWeight);
        }
    }
}
