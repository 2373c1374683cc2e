/*
 * Holds one record as plain settable properties with no logic: text fields for its number,
 * Compary, type, times, customer and bale, and double fields for four weights, four bulky weights
 * and their maximum, a settle weight and a final weight.
 */
namespace Models
{
    public class OutNum
    {
        public string Number { get; set; }
        public string Compary { get; set; }
        public string ScanType { get; set; }
        /// <summary>
        /// CollectTime is a string, so nothing here enforces or parses a date format.
        /// </summary>
        public string CollectTime { get; set; }
        public string Transit { get; set; }
        public double FirstWeight { get; set; }
        public double SecondWeight { get; set; }
        public double ThirdWeight { get; set; }
        public double FourthWeight { get; set; }
        public double BulkyWeig1 { get; set; }
        public double BulkyWeig2 { get; set; }
        public double BulkyWeig3 { get; set; }
        public double BulkyWeig4 { get; set; }
        /// <summary>
        /// Nothing here derives BulkyWeigMax from BulkyWeig1 to BulkyWeig4, so whoever fills the
        /// object must set it.
        /// </summary>
        public double BulkyWeigMax { get; set; }
        public double SettleWeight { get; set; }
        public double FinalWeight { get; set; }
        public string BaleNum { get; set; }
        public string Customer { get; set; }
    }
}
