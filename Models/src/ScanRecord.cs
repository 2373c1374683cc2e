/*
 * Holds one scan entry as string-only properties with no logic.
 */
namespace Models
{
    public class ScanRecord
    {
        public string ScanTime { get; set; }
        public string InTokTime { get; set; }
        public string ScanType { get; set; }
        public string RecordDetail { get; set; }
        public string ScanNum { get; set; }
        public string PersonName { get; set; }
        public string ArticleType { get; set; }
        /// <summary>
        /// Weight and BubbleWeight are strings, unlike the doubles in OutNum, so they must be
        /// parsed before any arithmetic.
        /// </summary>
        public string Weight { get; set; }
        public string BubbleWeight { get; set; }
    }
}
