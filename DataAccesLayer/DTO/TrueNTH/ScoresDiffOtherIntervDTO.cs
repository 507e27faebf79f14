/*
 * Adds no fields or methods, so its shape is the same as ScoresDTO.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffOtherIntervDTO: ScoresDTO
    {

    }
}
