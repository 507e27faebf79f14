/*
 * Declares no members, so its fields are exactly those of ScoresDTO.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresPreWithPostDTO: ScoresDTO
    {

    }
}
