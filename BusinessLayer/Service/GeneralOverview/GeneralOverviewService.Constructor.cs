/*
 * Declares an empty parameterless constructor for the partial GeneralOverviewService class.
 */
namespace OP.BusinessLayer.Service.GeneralOverview
{
    public partial class GeneralOverviewService
    {
        /// <summary>
        /// Takes no arguments and sets no state.
        /// </summary>
        public GeneralOverviewService()
        {

        }

    }
}
