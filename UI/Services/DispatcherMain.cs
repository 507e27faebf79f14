using OP.BusinessLayer.Service;

namespace OP.UI.Services
{
    /// <summary>
    /// Dies ist der MAIN-Dispatcher der alle dependencies/services zusammen bindet 
    /// und alle calls zu den einzelnen Services verteilt
    /// </summary>
    public class DispatcherMain
    {
        /// <summary>
        /// Every call creates a new MainService, so no service state is kept between calls.
        /// </summary>
        public void DoAllComputationsForMainApplicationPart()
        {
            MainService mainService = new MainService();
            mainService.DoAllComputationsForMainApplicationPart();
        }
    }
}
