/*
 * Adds no members and keeps the exact shape of ScoresDTO.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresPostWithPreDTO: ScoresDTO
    {

    }
}
