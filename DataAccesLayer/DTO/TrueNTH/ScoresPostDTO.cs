/*
 * Inherits ScoresDTO unchanged; the class exists only as a separate type.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresPostDTO: ScoresDTO
    {

    }
}
