/*
 * Inherits everything from ScoresDTO and adds nothing, only a distinct type name.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffLDRDTO: ScoresDTO
    {

    }
}
