using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using OP.UI.Forms;
using OP.UI.Forms.SecondForm.MainForm;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// The start as the user drives it: the choice window's fields, Start, and the main window.
    /// </summary>
    [Collection("ApplicationData")]
    public class StartTests
    {
        private static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string StatusBarText(MainForm mainForm, string itemName)
        {
            return ((BarStaticItem)typeof(MainForm).GetField(itemName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainForm)).Caption;
        }

        [Fact]
        public void StartLoadsTheChosenFileAndOpensTheMainWindowOnItsBasicData()
        {
            // Program.Main sets the German culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (ChoiceForm choiceForm = new ChoiceForm())
                {
                    choiceForm.Show();
                    ComboBox center = Control<ComboBox>(choiceForm, "comboBoxCenter");
                    center.SelectedIndex = center.Items.Cast<string>().ToList().FindIndex(c => c.StartsWith("PZ-T001"));
                    string year = Control<ComboBox>(choiceForm, "comboBoxIndicatorYear").SelectedItem.ToString();
                    Control<TextBox>(choiceForm, "textBoxTudokXml").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "centre_2025.xml");

                    Control<Button>(choiceForm, "simpleButtonStart").PerformClick();

                    using (MainForm mainForm = Application.OpenForms.OfType<MainForm>().Single())
                    {
                        Assert.False(choiceForm.Visible);
                        Assert.Equal("PZ-T001", StatusBarText(mainForm, "barStaticItem_RegNr"));
                        Assert.Equal(year, StatusBarText(mainForm, "barStaticItem_IndicatorYear"));
                        Assert.Contains("15.01.2026", StatusBarText(mainForm, "barStaticItem_DateXML"));
                        Assert.Equal("BasicDataForm", mainForm.MdiChildren.Single().Name);
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
