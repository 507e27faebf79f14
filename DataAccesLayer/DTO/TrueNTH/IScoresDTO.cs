/*
 * Declares a contract with five settable RiskClasificationDTO properties, one each for the
 * incontinence, irritative-obstructive, bowel, sexual and hormonal domains.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH {
    public interface IScoresDTO {
        RiskClasificationDTO IncontinenceDTO { get; set; }
        RiskClasificationDTO IrritativeObstructiveDTO { get; set; }
        RiskClasificationDTO BowelDTO { get; set; }
        RiskClasificationDTO SexualDTO { get; set; }
        RiskClasificationDTO HormonalDTO { get; set; }
    }
}
