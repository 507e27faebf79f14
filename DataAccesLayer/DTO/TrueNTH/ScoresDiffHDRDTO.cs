/*
 * Declares no members; instances hold only what ScoresDTO provides, under a separate type.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffHDRDTO: ScoresDTO
    {

    }
}
