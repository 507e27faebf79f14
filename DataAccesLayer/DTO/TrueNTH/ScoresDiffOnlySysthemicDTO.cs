/*
 * A member-less ScoresDTO subclass; any score data comes from the base class.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffOnlySysthemicDTO: ScoresDTO
    {

    }
}
