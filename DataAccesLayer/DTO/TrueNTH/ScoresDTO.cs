/*
 * Groups five RiskClasificationDTO values behind the IScoresDTO contract, and the constructor
 * creates each one, so a new instance starts with no null group.
 */
using OP.DataAccesLayer.DTO.TrueNTH;

namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDTO : IScoresDTO
    {
        public RiskClasificationDTO IncontinenceDTO { get; set; }
        public RiskClasificationDTO IrritativeObstructiveDTO { get; set; }
        public RiskClasificationDTO BowelDTO { get; set; }
        public RiskClasificationDTO SexualDTO { get; set; }
        public RiskClasificationDTO HormonalDTO { get; set; }
        /// <summary>
        /// Callers can set members on any group right away without a null check, although the
        /// public setters still allow a group to be replaced or cleared later.
        /// </summary>
        public ScoresDTO()
        {
            IncontinenceDTO = new RiskClasificationDTO();
            IrritativeObstructiveDTO = new RiskClasificationDTO();
            BowelDTO = new RiskClasificationDTO();
            SexualDTO = new RiskClasificationDTO();
            HormonalDTO = new RiskClasificationDTO();
        }
    }
}
