/*
 * Part of the partial BasicDataService that supplies only its empty public parameterless
 * constructor.
 */
namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        #region Constructor
        public BasicDataService()
        {

        }
        #endregion
    }
}
