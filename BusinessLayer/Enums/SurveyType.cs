/*
 * Four survey kinds, numbered from one: pre- or post-therapeutic, alone or combined with the
 * other.
 */
namespace OP.BusinessLayer.Enums
{
    public enum SurveyType
    {
        PreTherapeutic = 1, 

        PostTherapeutic = 2,

        PreWithPostInCorridor = 3,

        PostInCorridorWithPre = 4 
    }
}
