/*
 * Adds no members of its own; its empty constructor still runs the ScoresDTO initialisation of all
 * five groups.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffAllDTO : ScoresDTO
    {
        public ScoresDiffAllDTO()
        {
        }
    }
}
