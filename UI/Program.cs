using DevExpress.XtraEditors;
using log4net;
using OP.UI.Forms;
using OP.Util;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace OP.UI
{
    static class Program
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The choice window owns the message loop: the main window hides it and shows it again on
        /// "Back".
        /// </summary>
        [STAThread]
        static void Main()
        {
            log4net.Config.XmlConfigurator.Configure(new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config")));

            // The exports and the date handling expect German; a machine set to English (en-GB)
            // keeps its culture and gets the English exports.
            CultureInfo culture = new CultureInfo(CultureInfo.CurrentCulture.Name == ConstantsApplication.EN_GB_Culture ? ConstantsApplication.EN_GB_Culture : ConstantsApplication.DE_DE_Culture);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => ShowUnhandledException(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => ShowUnhandledException(e.ExceptionObject as Exception);

            Application.Run(new ChoiceForm());
        }

        private static void ShowUnhandledException(Exception exception)
        {
            log.Error(exception);
            XtraMessageBox.Show(exception?.Message ?? string.Empty, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
