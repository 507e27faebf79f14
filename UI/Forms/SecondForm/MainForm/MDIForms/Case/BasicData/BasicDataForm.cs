/*
 * Fills the whole form with a BasicDataUserControl built for the given BasicDataType. The public
 * constructor always uses the case type, and the protected one lets a subclass reuse the same
 * screen with another type.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using OP.BusinessLayer.Service.BasicData;
using OP.UI.Forms.SecondForm.UserControls;
using static OP.BusinessLayer.Service.BasicData.ConstantsBasicData;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.BasicData
{
    public partial class BasicDataForm : XtraForm
    {
        public BasicDataForm() : this(BasicDataType.BasicDataCase)
        {
        }

        /// <summary>
        /// BasicDataKBForm passes the KB type; the screen is the same.
        /// </summary>
        protected BasicDataForm(BasicDataType basicDataType)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer's size and scaling are already set
            // when the docked layout control is added.
            InitializeCustomComponent(basicDataType);
        }

        private void InitializeCustomComponent(BasicDataType basicDataType)
        {
            DevExpress.XtraLayout.LayoutControl layoutControlBasicData = new DevExpress.XtraLayout.LayoutControl();
            layoutControlBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(layoutControlBasicData);

            // Zero padding and a hidden label let the user control fill the whole layout item, and
            // so the whole form.
            DevExpress.XtraLayout.LayoutControlItem layoutControlItemParent = layoutControlBasicData.Root.AddItem();
            layoutControlItemParent.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

            BasicDataUserControl basicDataUserControl = new BasicDataUserControl(basicDataType);
            layoutControlItemParent.Control = basicDataUserControl;
            layoutControlItemParent.TextVisible = false;
        }
    }
}
