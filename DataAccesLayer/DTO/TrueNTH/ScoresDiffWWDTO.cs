/*
 * A distinct, empty ScoresDTO subtype whose fields all come from the base class.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffWWDTO: ScoresDTO
    {

    }
}
