/*
 * Declares no members beyond an empty public parameterless constructor.
 */
namespace OP.BusinessLayer.Model.RiskClasification
{
    public class RiskScoresModel
    {
        #region Constructor
        public RiskScoresModel()
        {

        }
        #endregion
    }
}
