/*
 * Drives four screens against the data ScreenTestData loads. Each test that needs data first calls
 * LoadAndCompute, which resets the shared application data; it then builds the form, shows it and
 * finds its controls by designer name through Find. The password dialog test loads no data. The
 * Pro-P test simulates mouse clicks through ScreenTestData.Mouse and holds Ctrl by writing into
 * Mono's X11 keyboard state table. It then exports through ExcelExportsTests.ThroughSaveDialog and
 * reads the written file. The ApplicationData collection keeps these tests from running alongside
 * other tests that reset the same data.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.ConstantsBL;
using OP.CustomResources.ResourceFiles.Main;
using OP.Tests.Exports;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Analysis_Export;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Info;
using OP.UI.Forms.SecondForm.ModalForms;
using OP.Util;
using Xunit;

namespace OP.Tests.UI
{
    /// <summary>
    /// The info, password and export-dialog screens open on the data of tests/Data/keydata.xml
    /// (ScreenTestData) and show it. Windows need a display (Xvfb).
    /// </summary>
    [Collection("ApplicationData")]
    public class ScreensTests
    {
        /// <summary>
        /// Searches the whole control tree for the designer name. Single makes the test fail when
        /// the name is missing or occurs twice, rather than handing back the wrong control.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void InfoFormShowsCentreAndLoadedFileInformation()
        {
            // Loads without surveys, so IsPCOXMLSuccessfullyLoaded is false and the info text must
            // report Nein below.
            ScreenTestData.LoadAndCompute();
            using (InfoForm form = new InfoForm())
            {
                form.Show();
                Assert.Equal(Constants.FormNames.InfoForm.ToDescription(), form.Name);
                string[] lines = Find<MemoEdit>(form, "memoEdit_Info").Lines;
                Assert.Contains(ResourceMain.info_RegNr + ": " + ScreenTestData.RegNr, lines);
                // Name, version and date come from the file's InfoXML.
                Assert.Contains(ResourceMain.info_NameTudokusys + ": TUDOKSYS", lines);
                // ToShortDateString formats with the thread's current culture, so the expected
                // text follows whatever culture the test run has.
                Assert.Contains(ResourceMain.status_DateXML + ": " + new DateTime(2021, 2, 1).ToShortDateString(), lines);
                Assert.Contains(ResourceMain.info_PCOXMLLoaded + ": Nein", lines);
            }
        }

        [Fact]
        public void AuthorizationFormStaysOnAWrongOrEmptyPassword()
        {
            using (AuthorizationForm form = new AuthorizationForm())
            {
                form.Show();
                TextBox password = Find<TextBox>(form, "textBox_Password");
                SimpleButton ok = Find<SimpleButton>(form, "simpleButton_OK");
                LabelControl message = Find<LabelControl>(form, "labelControl_WrongPassword");
                Assert.False(message.Visible);

                // A wrong password must leave DialogResult other than OK, keep the dialog open and
                // show the wrong-password label.
                password.Text = "falsch";
                ok.PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.True(form.Visible);
                Assert.True(message.Visible);
                Assert.Equal(ResourceMain.authorization_WrongPassword, message.Text);

                // An empty password is refused the same way; the label's state is not checked for
                // this case.
                password.Text = string.Empty;
                ok.PerformClick();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void XMLCompareExportFormOffersTheIndicatorYearForTheDateFilters()
        {
            // LoadAndCompute sets indicator year 2020, and the start and end dates checked below
            // must cover exactly that year.
            ScreenTestData.LoadAndCompute();
            using (XMLCompareExportForm form = new XMLCompareExportForm())
            {
                form.Show();
                ComboBox exportType = Find<ComboBox>(form, "comboBox_ExportType");
                DateEdit start = Find<DateEdit>(form, "dateEdit_DateStart");
                Assert.Equal(ResourceMain.compareExport_AllCases, exportType.Text);
                Assert.Equal(new DateTime(2020, 1, 1), start.DateTime);
                Assert.Equal(new DateTime(2020, 12, 31), Find<DateEdit>(form, "dateEdit_DateEnd").DateTime);
                // With the all-cases type the date filter is locked. Switching to the type at
                // index 2 unlocks the start date, while the introduction-year spin stays disabled.
                Assert.False(start.Enabled);

                exportType.SelectedIndex = 2;
                Assert.True(start.Enabled);
                Assert.False(Find<SpinEdit>(form, "spinEdit_YearIntroduce").Enabled);
            }
        }

        [Fact]
        public void ProPExportFormListsThePrimaryCasesWithRPEAndExportsTheCtrlClickedOnesOrNone()
        {
            ScreenTestData.LoadAndCompute();
            using (ProPExportForm form = new ProPExportForm())
            {
                form.Show();
                GridControl grid = Find<GridControl>(form, "gridControl_Cases");
                GridView view = (GridView)grid.MainView;
                // K3 was treated by radiotherapy.
                Assert.Equal(new[] { "K1", "K2", "K4" }, Enumerable.Range(0, view.RowCount).Select(r => view.GetRowCellDisplayText(r, "CaseID")));
                Assert.Equal("P4", view.GetRowCellDisplayText(2, "PatientID"));
                Assert.True(Find<SimpleButton>(form, "simpleButton_Export").Enabled);

                // A click on K1, a Ctrl+click on K1 (Mono's keyboard state holds Ctrl meanwhile): nothing is selected and nothing written.
                DataGridView dgv = grid.Controls.OfType<DataGridView>().Single();
                // Lets pending layout and paint messages run, so GetRowDisplayRectangle returns
                // the rows' real positions.
                Application.DoEvents();
                // Clicks 5 pixels inside the top-left of row 0 (K1) by calling the protected
                // OnMouseDown directly; no Ctrl is held yet.
                ScreenTestData.Mouse(dgv, "OnMouseDown", 5, dgv.GetRowDisplayRectangle(0, false).Y + 5);
                // Reaches the Keyboard object of Mono's X11 driver and its key state table by
                // reflection; this only works when that driver is in use.
                object keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                byte[] keys = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
                // Marks Ctrl as held, so the next click on K1 is a Ctrl+click that takes it back
                // out of the selection.
                keys[(int)Keys.ControlKey] = 0x80;
                ScreenTestData.Mouse(dgv, "OnMouseDown", 5, dgv.GetRowDisplayRectangle(0, false).Y + 5);
                // A fresh GUID name ensures File.Exists below can only see a file that this export
                // wrote.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                ExcelExportsTests.ThroughSaveDialog(file, "pro-p", () => Find<SimpleButton>(form, "simpleButton_Export").PerformClick());
                // With no row selected, the export writes nothing and the form stays open.
                Assert.False(File.Exists(file));
                Assert.True(form.Visible);

                // Ctrl+clicks on K1 and K4: the file holds both.
                ScreenTestData.Mouse(dgv, "OnMouseDown", 5, dgv.GetRowDisplayRectangle(0, false).Y + 5);
                // Row 2 is K4, since K3 is not listed; both clicks happen while Ctrl is still
                // held.
                ScreenTestData.Mouse(dgv, "OnMouseDown", 5, dgv.GetRowDisplayRectangle(2, false).Y + 5);
                // Releases Ctrl in the shared key table so that code running later does not see it
                // as held.
                keys[(int)Keys.ControlKey] = 0;
                ExcelExportsTests.ThroughSaveDialog(file, "pro-p", () => Find<SimpleButton>(form, "simpleButton_Export").PerformClick());
                string xml = File.ReadAllText(file);
                Assert.Contains("<Fallnummer>K1</Fallnummer>", xml);
                Assert.Contains("<Fallnummer>K4</Fallnummer>", xml);
                // K2 was never clicked, so it must be absent from the export.
                Assert.DoesNotContain("<Fallnummer>K2</Fallnummer>", xml);
            }
        }
    }
}
