/*
 * Plain data holder pairing an integer patient count with eight decimal summary values; it holds
 * no logic, so whatever builds it must fill each property.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class RiskScoresDTO
    {
        public int PatientsNr { get; set; }
        public decimal Average { get; set; }
        public decimal Max { get; set; }
        public decimal Perc95th { get; set; }
        public decimal Perc75th { get; set; }
        public decimal MedianPerc50th { get; set; }
        public decimal Perc25th { get; set; }
        public decimal Perc5th { get; set; }
        public decimal Min { get; set; }
    }
}
