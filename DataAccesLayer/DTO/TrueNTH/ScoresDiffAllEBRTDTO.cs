/*
 * An empty subclass, so it carries exactly the fields that ScoresDTO defines.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffAllEBRTDTO : ScoresDTO
    {
    }
}
