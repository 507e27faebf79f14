using DevExpress.XtraEditors;
using OP.BusinessLayer.Service.ZipMap;
using OP.CustomResources.ResourceFiles.Main;
using OP.Exports;
using System;
using System.Windows.Forms;

namespace OP.UI.Forms.SecondForm.ModalForms
{
    /// <summary>
    /// Shows how many postal codes the ZIP-code map export will write and starts the export.
    /// </summary>
    public partial class ZipMapExportForm : XtraForm
    {
        public ZipMapExportForm()
        {
            InitializeComponent();
            SetTexts();
        }

        private void SetTexts()
        {
            this.Text = ResourceMain.button_ExportZipMap;
            // One postal code per patient with a usable case in the indicator year.
            labelControl_ZipCodes.Text = String.Format("{0}: {1}", ResourceMain.zipMap_Info, new ZipMapService().GetZipCodes().Count);
            simpleButton_Export.Text = ResourceMain.button_ExportZipMap;
            simpleButton_Cancel.Text = ResourceMain.button_Cancel;
        }

        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            new ExportLayoutService().ExportZipCodes();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
