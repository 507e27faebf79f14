/*
 * An empty ScoresDTO subclass that lets this score set be typed separately.
 */
namespace OP.DataAccesLayer.DTO.TrueNTH
{
    public class ScoresDiffOtherLocalDTO: ScoresDTO
    {

    }
}
