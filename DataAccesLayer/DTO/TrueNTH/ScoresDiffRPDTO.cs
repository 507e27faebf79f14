/*
 * Adds no members, so any change to ScoresDTO changes this type as well.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffRPDTO: ScoresDTO
    {

    }
}
