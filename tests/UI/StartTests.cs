/*
 * Drives the real start path. The choice window is shown, the centre and tudok file are set in its
 * controls, and Start is clicked. The main window that opens is then checked through its private
 * status bar fields and its MDI children. The thread culture is switched to German for the run and
 * restored in finally, because the expected status bar date uses German formatting. A loop then
 * clicks each screen button, switching to the DKG page when a button is not on the current one,
 * and checks that the matching tab opened.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using OP.CustomResources.ResourceFiles.Main;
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

        /// <summary>
        /// Lists every nested control depth first, each parent before its children, so buttons on
        /// any panel or ribbon page are found.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private static string StatusBarText(MainForm mainForm, string itemName)
        {
            // The status bar items are private fields of MainForm, so the caption is read by
            // reflection using the field name. A wrong name makes GetField return null, and the
            // Caption access then throws.
            return ((BarStaticItem)typeof(MainForm).GetField(itemName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainForm)).Caption;
        }

        [Fact]
        public void StartLoadsTheChosenFileAndOpensTheMainWindowWhoseButtonsOpenTheScreens()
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
                    // FindIndex gives -1 when no listed centre starts with PZ-T001, which leaves
                    // no centre selected.
                    center.SelectedIndex = center.Items.Cast<string>().ToList().FindIndex(c => c.StartsWith("PZ-T001"));
                    // The year is whatever the combo box preselects; the test compares the status
                    // bar against it rather than against a fixed year.
                    string year = Control<ComboBox>(choiceForm, "comboBoxIndicatorYear").SelectedItem.ToString();
                    Control<TextBox>(choiceForm, "textBoxTudokXml").Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "centre_2025.xml");

                    Control<Button>(choiceForm, "simpleButtonStart").PerformClick();

                    // Start must have opened exactly one MainForm; the using disposes it at the
                    // end of the test.
                    using (MainForm mainForm = Application.OpenForms.OfType<MainForm>().Single())
                    {
                        Assert.False(choiceForm.Visible);
                        Assert.Equal("PZ-T001", StatusBarText(mainForm, "barStaticItem_RegNr"));
                        Assert.Equal(year, StatusBarText(mainForm, "barStaticItem_IndicatorYear"));
                        // This date text is in German format, which is why the culture is set
                        // above.
                        Assert.Contains("15.01.2026", StatusBarText(mainForm, "barStaticItem_DateXML"));
                        // Right after Start, the only MDI child is the basic data screen.
                        Assert.Equal("BasicDataForm", mainForm.MdiChildren.Single().Name);

                        // Each ribbon button of the loaded data opens its screen as a tab.
                        var buttons = new[]
                        {
                            (ResourceMain.button_GeneralOverview, "GeneralOverviewForm"), (ResourceMain.button_DocumentationDeficiencies, "DocumentationDeficienciesForm"),
                            (ResourceMain.button_Conspicuities, "ConspicuitiesForm"), (ResourceMain.button_Patient, "PatientForm"),
                            (ResourceMain.button_BasicDataKB, "BasicDataKBForm"), (ResourceMain.button_KeyData, "KeyDataForm"),
                            (ResourceMain.button_QualityOfResults, "QualityOfResultsForm"), (ResourceMain.button_KaplanMeier, "KaplanMeierForm")
                        };
                        foreach (var (caption, formName) in buttons)
                        {
                            Button button = Descendants(mainForm).OfType<Button>().FirstOrDefault(b => b.Text == caption);
                            // When no Button carries the caption, the DKG tool strip button is
                            // clicked first and the search is repeated with Single, which fails if
                            // the caption is still missing or appears twice.
                            if (button == null)
                            {
                                // The button is on the other ribbon page.
                                Descendants(mainForm).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripButton>()).Single(t => t.Text == ResourceMain.button_DKG).PerformClick();
                                button = Descendants(mainForm).OfType<Button>().Single(b => b.Text == caption);
                            }
                            button.PerformClick();
                            Application.DoEvents();
                            // Contains is used rather than Single, because tabs opened in earlier
                            // rounds stay open.
                            Assert.Contains(mainForm.MdiChildren, f => f.Name == formName);
                        }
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
