/*
 * Adds no members to ScoresDTO; it only gives the inherited score fields their own type.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffASDTO: ScoresDTO
    {

    }
}
