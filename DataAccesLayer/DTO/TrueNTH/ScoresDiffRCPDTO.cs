/*
 * Declares nothing of its own; all of its data lives in ScoresDTO.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffRCPDTO: ScoresDTO
    {

    }
}
