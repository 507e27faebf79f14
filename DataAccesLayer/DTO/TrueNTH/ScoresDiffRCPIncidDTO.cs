/*
 * An empty subclass, with the same fields as ScoresDTO under its own name.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffRCPIncidDTO: ScoresDTO
    {

    }
}
