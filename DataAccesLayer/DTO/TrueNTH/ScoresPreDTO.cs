/*
 * An empty ScoresDTO subclass, so its data comes only from the base class.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresPreDTO: ScoresDTO
    {

    }
}
