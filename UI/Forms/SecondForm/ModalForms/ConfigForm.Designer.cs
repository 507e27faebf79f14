namespace OP.UI.Forms.SecondForm.ModalForms {
    partial class ConfigForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.item0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6Months = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch6Months = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem1Year = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch1Year = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch2Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem2Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch4Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem4Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch5Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem5Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch6Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem6Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch3Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem3Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch7Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem7Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch8Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem8Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch9Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem9Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch10Years = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItem10Years = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toggleSwitchIndicatorYearOne = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearOne = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearTwo = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearTwo = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearThree = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearThree = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearFour = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearFour = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearFive = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearFive = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearSix = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearSix = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearSeven = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearSeven = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearEight = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearEight = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitch9IndicatorYearNine = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearNine = new DevExpress.XtraLayout.LayoutControlItem();
            this.toggleSwitchIndicatorYearTen = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlItemIndicatorYearTen = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelIntervals = new System.Windows.Forms.Label();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelIndicatorYears = new System.Windows.Forms.Label();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6Months)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch6Months.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch2Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch4Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch5Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch6Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch3Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch7Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch8Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch9Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch10Years.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearTwo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearThree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearFour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearFour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearFive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearSix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearSix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearSeven.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearSeven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearEight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearEight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch9IndicatorYearNine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearNine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearTen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearTen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Root1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(473, 469);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelIndicatorYears);
            this.layoutControl1.Controls.Add(this.labelIntervals);
            this.layoutControl1.Controls.Add(this.simpleButtonCancel);
            this.layoutControl1.Controls.Add(this.simpleButtonSave);
            this.layoutControl1.Controls.Add(this.toggleSwitch6Months);
            this.layoutControl1.Controls.Add(this.toggleSwitch1Year);
            this.layoutControl1.Controls.Add(this.toggleSwitch2Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch4Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch5Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch6Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch3Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch7Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch8Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch9Years);
            this.layoutControl1.Controls.Add(this.toggleSwitch10Years);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearOne);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearTwo);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearThree);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearFour);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearFive);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearSix);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearSeven);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearEight);
            this.layoutControl1.Controls.Add(this.toggleSwitch9IndicatorYearNine);
            this.layoutControl1.Controls.Add(this.toggleSwitchIndicatorYearTen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2407, 377, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(473, 469);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root1
            // 
            this.Root1.CustomizationFormText = "Root";
            this.Root1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root1.GroupBordersVisible = false;
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.item0});
            this.Root1.Location = new System.Drawing.Point(0, 0);
            this.Root1.Name = "Root1";
            this.Root1.Size = new System.Drawing.Size(453, 449);
            this.Root1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root1.Text = "Root";
            this.Root1.TextVisible = false;
            // 
            // item0
            // 
            this.item0.CustomizationFormText = "layoutControlGroup1";
            this.item0.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.item0.GroupBordersVisible = false;
            this.item0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutControlItem6Months,
            this.layoutControlItem1Year,
            this.layoutControlItem2Years,
            this.layoutControlItem4Years,
            this.layoutControlItem5Years,
            this.layoutControlItem6Years,
            this.layoutControlItem7Years,
            this.layoutControlItem8Years,
            this.layoutControlItem9Years,
            this.layoutControlItem10Years,
            this.layoutControlItem3Years,
            this.layoutControlItemIndicatorYearOne,
            this.layoutControlItemIndicatorYearTwo,
            this.layoutControlItemIndicatorYearThree,
            this.layoutControlItemIndicatorYearFour,
            this.layoutControlItemIndicatorYearFive,
            this.layoutControlItemIndicatorYearSix,
            this.layoutControlItemIndicatorYearSeven,
            this.layoutControlItemIndicatorYearEight,
            this.layoutControlItemIndicatorYearNine,
            this.layoutControlItemIndicatorYearTen,
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.item0.Location = new System.Drawing.Point(0, 0);
            this.item0.Name = "item0";
            this.item0.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 10, 0, 0);
            this.item0.Size = new System.Drawing.Size(433, 429);
            this.item0.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.item0.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButtonCancel;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 403);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(70, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(20, 425);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(68, 22);
            this.simpleButtonCancel.StyleController = this.layoutControl1;
            this.simpleButtonCancel.TabIndex = 5;
            this.simpleButtonCancel.Text = "#Abbrechen";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.simpleButtonSave;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(283, 403);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(140, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Location = new System.Drawing.Point(305, 425);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(138, 22);
            this.simpleButtonSave.StyleController = this.layoutControl1;
            this.simpleButtonSave.TabIndex = 6;
            this.simpleButtonSave.Text = "#Save";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 343);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(423, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6Months
            // 
            this.layoutControlItem6Months.Control = this.toggleSwitch6Months;
            this.layoutControlItem6Months.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6Months.CustomizationFormText = "6Months";
            this.layoutControlItem6Months.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem6Months.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem6Months.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem6Months.Name = "layoutControlItem6Months";
            this.layoutControlItem6Months.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem6Months.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6Months.Text = "#6 Months";
            this.layoutControlItem6Months.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch6Months
            // 
            this.toggleSwitch6Months.AutoSizeInLayoutControl = true;
            this.toggleSwitch6Months.Location = new System.Drawing.Point(131, 57);
            this.toggleSwitch6Months.Name = "toggleSwitch6Months";
            this.toggleSwitch6Months.Properties.OffText = "Nein";
            this.toggleSwitch6Months.Properties.OnText = "Ja";
            this.toggleSwitch6Months.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch6Months.StyleController = this.layoutControl1;
            this.toggleSwitch6Months.TabIndex = 9;
            // 
            // layoutControlItem1Year
            // 
            this.layoutControlItem1Year.Control = this.toggleSwitch1Year;
            this.layoutControlItem1Year.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1Year.CustomizationFormText = "1Year";
            this.layoutControlItem1Year.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem1Year.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem1Year.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem1Year.Name = "layoutControlItem1Year";
            this.layoutControlItem1Year.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem1Year.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1Year.Text = "#1 Year";
            this.layoutControlItem1Year.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch1Year
            // 
            this.toggleSwitch1Year.AutoSizeInLayoutControl = true;
            this.toggleSwitch1Year.Location = new System.Drawing.Point(131, 85);
            this.toggleSwitch1Year.Name = "toggleSwitch1Year";
            this.toggleSwitch1Year.Properties.OffText = "Nein";
            this.toggleSwitch1Year.Properties.OnText = "Ja";
            this.toggleSwitch1Year.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch1Year.StyleController = this.layoutControl1;
            this.toggleSwitch1Year.TabIndex = 10;
            // 
            // toggleSwitch2Years
            // 
            this.toggleSwitch2Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch2Years.Location = new System.Drawing.Point(131, 113);
            this.toggleSwitch2Years.Name = "toggleSwitch2Years";
            this.toggleSwitch2Years.Properties.OffText = "Nein";
            this.toggleSwitch2Years.Properties.OnText = "Ja";
            this.toggleSwitch2Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch2Years.StyleController = this.layoutControl1;
            this.toggleSwitch2Years.TabIndex = 10;
            // 
            // layoutControlItem2Years
            // 
            this.layoutControlItem2Years.Control = this.toggleSwitch2Years;
            this.layoutControlItem2Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2Years.CustomizationFormText = "2Years";
            this.layoutControlItem2Years.Location = new System.Drawing.Point(0, 91);
            this.layoutControlItem2Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem2Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem2Years.Name = "layoutControlItem2Years";
            this.layoutControlItem2Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem2Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2Years.Text = "#2 Years";
            this.layoutControlItem2Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch4Years
            // 
            this.toggleSwitch4Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch4Years.Location = new System.Drawing.Point(131, 169);
            this.toggleSwitch4Years.Name = "toggleSwitch4Years";
            this.toggleSwitch4Years.Properties.OffText = "Nein";
            this.toggleSwitch4Years.Properties.OnText = "Ja";
            this.toggleSwitch4Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch4Years.StyleController = this.layoutControl1;
            this.toggleSwitch4Years.TabIndex = 10;
            // 
            // layoutControlItem4Years
            // 
            this.layoutControlItem4Years.Control = this.toggleSwitch4Years;
            this.layoutControlItem4Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem4Years.CustomizationFormText = "Matrix Ergebnisqualität exportieren";
            this.layoutControlItem4Years.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem4Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem4Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem4Years.Name = "layoutControlItem4Years";
            this.layoutControlItem4Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem4Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4Years.Text = "#4 Years";
            this.layoutControlItem4Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch5Years
            // 
            this.toggleSwitch5Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch5Years.Location = new System.Drawing.Point(131, 197);
            this.toggleSwitch5Years.Name = "toggleSwitch5Years";
            this.toggleSwitch5Years.Properties.OffText = "Nein";
            this.toggleSwitch5Years.Properties.OnText = "Ja";
            this.toggleSwitch5Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch5Years.StyleController = this.layoutControl1;
            this.toggleSwitch5Years.TabIndex = 10;
            // 
            // layoutControlItem5Years
            // 
            this.layoutControlItem5Years.Control = this.toggleSwitch5Years;
            this.layoutControlItem5Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem5Years.CustomizationFormText = "5Years";
            this.layoutControlItem5Years.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem5Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem5Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem5Years.Name = "layoutControlItem5Years";
            this.layoutControlItem5Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem5Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5Years.Text = "#5 Years";
            this.layoutControlItem5Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch6Years
            // 
            this.toggleSwitch6Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch6Years.Location = new System.Drawing.Point(131, 225);
            this.toggleSwitch6Years.Name = "toggleSwitch6Years";
            this.toggleSwitch6Years.Properties.OffText = "Nein";
            this.toggleSwitch6Years.Properties.OnText = "Ja";
            this.toggleSwitch6Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch6Years.StyleController = this.layoutControl1;
            this.toggleSwitch6Years.TabIndex = 10;
            // 
            // layoutControlItem6Years
            // 
            this.layoutControlItem6Years.Control = this.toggleSwitch6Years;
            this.layoutControlItem6Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem6Years.CustomizationFormText = "6Years";
            this.layoutControlItem6Years.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem6Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem6Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem6Years.Name = "layoutControlItem6Years";
            this.layoutControlItem6Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem6Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6Years.Text = "#6 Years";
            this.layoutControlItem6Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch3Years
            // 
            this.toggleSwitch3Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch3Years.Location = new System.Drawing.Point(131, 141);
            this.toggleSwitch3Years.Name = "toggleSwitch3Years";
            this.toggleSwitch3Years.Properties.OffText = "Nein";
            this.toggleSwitch3Years.Properties.OnText = "Ja";
            this.toggleSwitch3Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch3Years.StyleController = this.layoutControl1;
            this.toggleSwitch3Years.TabIndex = 10;
            // 
            // layoutControlItem3Years
            // 
            this.layoutControlItem3Years.Control = this.toggleSwitch3Years;
            this.layoutControlItem3Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3Years.CustomizationFormText = "3Years";
            this.layoutControlItem3Years.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem3Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem3Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem3Years.Name = "layoutControlItem3Years";
            this.layoutControlItem3Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem3Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3Years.Text = "#3 Years";
            this.layoutControlItem3Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch7Years
            // 
            this.toggleSwitch7Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch7Years.Location = new System.Drawing.Point(131, 253);
            this.toggleSwitch7Years.Name = "toggleSwitch7Years";
            this.toggleSwitch7Years.Properties.OffText = "Nein";
            this.toggleSwitch7Years.Properties.OnText = "Ja";
            this.toggleSwitch7Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch7Years.StyleController = this.layoutControl1;
            this.toggleSwitch7Years.TabIndex = 10;
            // 
            // layoutControlItem7Years
            // 
            this.layoutControlItem7Years.Control = this.toggleSwitch7Years;
            this.layoutControlItem7Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem7Years.CustomizationFormText = "7Years";
            this.layoutControlItem7Years.Location = new System.Drawing.Point(0, 231);
            this.layoutControlItem7Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem7Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem7Years.Name = "layoutControlItem7Years";
            this.layoutControlItem7Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem7Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7Years.Text = "#7 Years";
            this.layoutControlItem7Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch8Years
            // 
            this.toggleSwitch8Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch8Years.Location = new System.Drawing.Point(131, 281);
            this.toggleSwitch8Years.Name = "toggleSwitch8Years";
            this.toggleSwitch8Years.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.toggleSwitch8Years.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitch8Years.Properties.OffText = "Nein";
            this.toggleSwitch8Years.Properties.OnText = "Ja";
            this.toggleSwitch8Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch8Years.StyleController = this.layoutControl1;
            this.toggleSwitch8Years.TabIndex = 10;
            // 
            // layoutControlItem8Years
            // 
            this.layoutControlItem8Years.Control = this.toggleSwitch8Years;
            this.layoutControlItem8Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem8Years.CustomizationFormText = "8Years";
            this.layoutControlItem8Years.Location = new System.Drawing.Point(0, 259);
            this.layoutControlItem8Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem8Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem8Years.Name = "layoutControlItem8Years";
            this.layoutControlItem8Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem8Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8Years.Text = "#8 Years";
            this.layoutControlItem8Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch9Years
            // 
            this.toggleSwitch9Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch9Years.Location = new System.Drawing.Point(131, 309);
            this.toggleSwitch9Years.Name = "toggleSwitch9Years";
            this.toggleSwitch9Years.Properties.OffText = "Nein";
            this.toggleSwitch9Years.Properties.OnText = "Ja";
            this.toggleSwitch9Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch9Years.StyleController = this.layoutControl1;
            this.toggleSwitch9Years.TabIndex = 10;
            // 
            // layoutControlItem9Years
            // 
            this.layoutControlItem9Years.Control = this.toggleSwitch9Years;
            this.layoutControlItem9Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9Years.CustomizationFormText = "9Years";
            this.layoutControlItem9Years.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem9Years.MaxSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem9Years.MinSize = new System.Drawing.Size(207, 28);
            this.layoutControlItem9Years.Name = "layoutControlItem9Years";
            this.layoutControlItem9Years.Size = new System.Drawing.Size(207, 28);
            this.layoutControlItem9Years.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9Years.Text = "#9 Years";
            this.layoutControlItem9Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch10Years
            // 
            this.toggleSwitch10Years.AutoSizeInLayoutControl = true;
            this.toggleSwitch10Years.Location = new System.Drawing.Point(131, 337);
            this.toggleSwitch10Years.Name = "toggleSwitch10Years";
            this.toggleSwitch10Years.Properties.OffText = "Nein";
            this.toggleSwitch10Years.Properties.OnText = "Ja";
            this.toggleSwitch10Years.Size = new System.Drawing.Size(94, 24);
            this.toggleSwitch10Years.StyleController = this.layoutControl1;
            this.toggleSwitch10Years.TabIndex = 10;
            // 
            // layoutControlItem10Years
            // 
            this.layoutControlItem10Years.Control = this.toggleSwitch10Years;
            this.layoutControlItem10Years.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem10Years.CustomizationFormText = "9Years";
            this.layoutControlItem10Years.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItem10Years.Name = "layoutControlItem10Years";
            this.layoutControlItem10Years.Size = new System.Drawing.Size(423, 28);
            this.layoutControlItem10Years.Text = "#10 Years";
            this.layoutControlItem10Years.TextSize = new System.Drawing.Size(106, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(70, 403);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(213, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // toggleSwitchIndicatorYearOne
            // 
            this.toggleSwitchIndicatorYearOne.Location = new System.Drawing.Point(338, 57);
            this.toggleSwitchIndicatorYearOne.Name = "toggleSwitchIndicatorYearOne";
            this.toggleSwitchIndicatorYearOne.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearOne.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearOne.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearOne.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearOne.TabIndex = 9;
            // 
            // layoutControlItemIndicatorYearOne
            // 
            this.layoutControlItemIndicatorYearOne.Control = this.toggleSwitchIndicatorYearOne;
            this.layoutControlItemIndicatorYearOne.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearOne.CustomizationFormText = "6Months";
            this.layoutControlItemIndicatorYearOne.Location = new System.Drawing.Point(207, 35);
            this.layoutControlItemIndicatorYearOne.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearOne.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearOne.Name = "layoutControlItemIndicatorYearOne";
            this.layoutControlItemIndicatorYearOne.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearOne.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearOne.Text = "#IndicatorYear One";
            this.layoutControlItemIndicatorYearOne.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearTwo
            // 
            this.toggleSwitchIndicatorYearTwo.Location = new System.Drawing.Point(338, 85);
            this.toggleSwitchIndicatorYearTwo.Name = "toggleSwitchIndicatorYearTwo";
            this.toggleSwitchIndicatorYearTwo.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearTwo.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearTwo.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearTwo.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearTwo.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearTwo
            // 
            this.layoutControlItemIndicatorYearTwo.Control = this.toggleSwitchIndicatorYearTwo;
            this.layoutControlItemIndicatorYearTwo.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearTwo.CustomizationFormText = "1Year";
            this.layoutControlItemIndicatorYearTwo.Location = new System.Drawing.Point(207, 63);
            this.layoutControlItemIndicatorYearTwo.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearTwo.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearTwo.Name = "layoutControlItemIndicatorYearTwo";
            this.layoutControlItemIndicatorYearTwo.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearTwo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearTwo.Text = "#IndicatorYear Two";
            this.layoutControlItemIndicatorYearTwo.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearThree
            // 
            this.toggleSwitchIndicatorYearThree.Location = new System.Drawing.Point(338, 113);
            this.toggleSwitchIndicatorYearThree.Name = "toggleSwitchIndicatorYearThree";
            this.toggleSwitchIndicatorYearThree.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearThree.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearThree.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearThree.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearThree.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearThree
            // 
            this.layoutControlItemIndicatorYearThree.Control = this.toggleSwitchIndicatorYearThree;
            this.layoutControlItemIndicatorYearThree.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearThree.CustomizationFormText = "2Years";
            this.layoutControlItemIndicatorYearThree.Location = new System.Drawing.Point(207, 91);
            this.layoutControlItemIndicatorYearThree.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearThree.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearThree.Name = "layoutControlItemIndicatorYearThree";
            this.layoutControlItemIndicatorYearThree.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearThree.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearThree.Text = "#IndicatorYear Three";
            this.layoutControlItemIndicatorYearThree.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearFour
            // 
            this.toggleSwitchIndicatorYearFour.Location = new System.Drawing.Point(338, 141);
            this.toggleSwitchIndicatorYearFour.Name = "toggleSwitchIndicatorYearFour";
            this.toggleSwitchIndicatorYearFour.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearFour.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearFour.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearFour.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearFour.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearFour
            // 
            this.layoutControlItemIndicatorYearFour.Control = this.toggleSwitchIndicatorYearFour;
            this.layoutControlItemIndicatorYearFour.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearFour.CustomizationFormText = "3Years";
            this.layoutControlItemIndicatorYearFour.Location = new System.Drawing.Point(207, 119);
            this.layoutControlItemIndicatorYearFour.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearFour.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearFour.Name = "layoutControlItemIndicatorYearFour";
            this.layoutControlItemIndicatorYearFour.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearFour.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearFour.Text = "#IndicatorYear Four";
            this.layoutControlItemIndicatorYearFour.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearFive
            // 
            this.toggleSwitchIndicatorYearFive.Location = new System.Drawing.Point(338, 169);
            this.toggleSwitchIndicatorYearFive.Name = "toggleSwitchIndicatorYearFive";
            this.toggleSwitchIndicatorYearFive.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearFive.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearFive.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearFive.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearFive.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearFive
            // 
            this.layoutControlItemIndicatorYearFive.Control = this.toggleSwitchIndicatorYearFive;
            this.layoutControlItemIndicatorYearFive.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearFive.CustomizationFormText = "Matrix Ergebnisqualität exportieren";
            this.layoutControlItemIndicatorYearFive.Location = new System.Drawing.Point(207, 147);
            this.layoutControlItemIndicatorYearFive.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearFive.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearFive.Name = "layoutControlItemIndicatorYearFive";
            this.layoutControlItemIndicatorYearFive.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearFive.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearFive.Text = "#IndicatorYear Five";
            this.layoutControlItemIndicatorYearFive.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearSix
            // 
            this.toggleSwitchIndicatorYearSix.Location = new System.Drawing.Point(338, 197);
            this.toggleSwitchIndicatorYearSix.Name = "toggleSwitchIndicatorYearSix";
            this.toggleSwitchIndicatorYearSix.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearSix.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearSix.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearSix.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearSix.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearSix
            // 
            this.layoutControlItemIndicatorYearSix.Control = this.toggleSwitchIndicatorYearSix;
            this.layoutControlItemIndicatorYearSix.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearSix.CustomizationFormText = "5Years";
            this.layoutControlItemIndicatorYearSix.Location = new System.Drawing.Point(207, 175);
            this.layoutControlItemIndicatorYearSix.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearSix.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearSix.Name = "layoutControlItemIndicatorYearSix";
            this.layoutControlItemIndicatorYearSix.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearSix.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearSix.Text = "#IndicatorYear Six";
            this.layoutControlItemIndicatorYearSix.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearSeven
            // 
            this.toggleSwitchIndicatorYearSeven.Location = new System.Drawing.Point(338, 225);
            this.toggleSwitchIndicatorYearSeven.Name = "toggleSwitchIndicatorYearSeven";
            this.toggleSwitchIndicatorYearSeven.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearSeven.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearSeven.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearSeven.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearSeven.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearSeven
            // 
            this.layoutControlItemIndicatorYearSeven.Control = this.toggleSwitchIndicatorYearSeven;
            this.layoutControlItemIndicatorYearSeven.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearSeven.CustomizationFormText = "6Years";
            this.layoutControlItemIndicatorYearSeven.Location = new System.Drawing.Point(207, 203);
            this.layoutControlItemIndicatorYearSeven.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearSeven.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearSeven.Name = "layoutControlItemIndicatorYearSeven";
            this.layoutControlItemIndicatorYearSeven.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearSeven.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearSeven.Text = "#IndicatorYear Seven";
            this.layoutControlItemIndicatorYearSeven.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearEight
            // 
            this.toggleSwitchIndicatorYearEight.Location = new System.Drawing.Point(338, 253);
            this.toggleSwitchIndicatorYearEight.Name = "toggleSwitchIndicatorYearEight";
            this.toggleSwitchIndicatorYearEight.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearEight.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearEight.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearEight.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearEight.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearEight
            // 
            this.layoutControlItemIndicatorYearEight.Control = this.toggleSwitchIndicatorYearEight;
            this.layoutControlItemIndicatorYearEight.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearEight.CustomizationFormText = "7Years";
            this.layoutControlItemIndicatorYearEight.Location = new System.Drawing.Point(207, 231);
            this.layoutControlItemIndicatorYearEight.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearEight.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearEight.Name = "layoutControlItemIndicatorYearEight";
            this.layoutControlItemIndicatorYearEight.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearEight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearEight.Text = "#IndicatorYear Eight";
            this.layoutControlItemIndicatorYearEight.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitch9IndicatorYearNine
            // 
            this.toggleSwitch9IndicatorYearNine.Location = new System.Drawing.Point(338, 281);
            this.toggleSwitch9IndicatorYearNine.Name = "toggleSwitch9IndicatorYearNine";
            this.toggleSwitch9IndicatorYearNine.Properties.OffText = "Nein";
            this.toggleSwitch9IndicatorYearNine.Properties.OnText = "Ja";
            this.toggleSwitch9IndicatorYearNine.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitch9IndicatorYearNine.StyleController = this.layoutControl1;
            this.toggleSwitch9IndicatorYearNine.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearNine
            // 
            this.layoutControlItemIndicatorYearNine.Control = this.toggleSwitch9IndicatorYearNine;
            this.layoutControlItemIndicatorYearNine.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearNine.CustomizationFormText = "8Years";
            this.layoutControlItemIndicatorYearNine.Location = new System.Drawing.Point(207, 259);
            this.layoutControlItemIndicatorYearNine.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearNine.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearNine.Name = "layoutControlItemIndicatorYearNine";
            this.layoutControlItemIndicatorYearNine.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearNine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearNine.Text = "#IndicatorYear Nine";
            this.layoutControlItemIndicatorYearNine.TextSize = new System.Drawing.Size(106, 13);
            // 
            // toggleSwitchIndicatorYearTen
            // 
            this.toggleSwitchIndicatorYearTen.Location = new System.Drawing.Point(338, 309);
            this.toggleSwitchIndicatorYearTen.Name = "toggleSwitchIndicatorYearTen";
            this.toggleSwitchIndicatorYearTen.Properties.OffText = "Nein";
            this.toggleSwitchIndicatorYearTen.Properties.OnText = "Ja";
            this.toggleSwitchIndicatorYearTen.Size = new System.Drawing.Size(103, 24);
            this.toggleSwitchIndicatorYearTen.StyleController = this.layoutControl1;
            this.toggleSwitchIndicatorYearTen.TabIndex = 10;
            // 
            // layoutControlItemIndicatorYearTen
            // 
            this.layoutControlItemIndicatorYearTen.Control = this.toggleSwitchIndicatorYearTen;
            this.layoutControlItemIndicatorYearTen.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemIndicatorYearTen.CustomizationFormText = "9Years";
            this.layoutControlItemIndicatorYearTen.Location = new System.Drawing.Point(207, 287);
            this.layoutControlItemIndicatorYearTen.MaxSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearTen.MinSize = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearTen.Name = "layoutControlItemIndicatorYearTen";
            this.layoutControlItemIndicatorYearTen.Size = new System.Drawing.Size(216, 28);
            this.layoutControlItemIndicatorYearTen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemIndicatorYearTen.Text = "#IndicatorYear Ten";
            this.layoutControlItemIndicatorYearTen.TextSize = new System.Drawing.Size(106, 13);
            // 
            // labelIntervals
            // 
            this.labelIntervals.Location = new System.Drawing.Point(22, 22);
            this.labelIntervals.Name = "labelIntervals";
            this.labelIntervals.Size = new System.Drawing.Size(203, 31);
            this.labelIntervals.TabIndex = 11;
            this.labelIntervals.Text = "#Intervals";
            this.labelIntervals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelIntervals;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(207, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(207, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(207, 35);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // labelIndicatorYears
            // 
            this.labelIndicatorYears.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelIndicatorYears.Location = new System.Drawing.Point(229, 22);
            this.labelIndicatorYears.Name = "labelIndicatorYears";
            this.labelIndicatorYears.Size = new System.Drawing.Size(212, 31);
            this.labelIndicatorYears.TabIndex = 12;
            this.labelIndicatorYears.Text = "#Indicator Years";
            this.labelIndicatorYears.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelIndicatorYears;
            this.layoutControlItem4.Location = new System.Drawing.Point(207, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(216, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(216, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(216, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 469);
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Office 2013";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ConfigForm";
            this.ShowIcon = false;
            this.Text = "ConfigForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6Months)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch6Months.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch2Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch4Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch5Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch6Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch3Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch7Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch8Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch9Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch10Years.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10Years)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearOne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearTwo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearThree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearFour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearFour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearFive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearSix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearSix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearSeven.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearSeven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearEight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearEight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch9IndicatorYearNine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearNine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchIndicatorYearTen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIndicatorYearTen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlGroup item0;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch6Months;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1Year;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6Months;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1Year;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch2Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch4Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch5Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch6Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch3Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch7Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch8Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch9Years;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch10Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9Years;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10Years;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearOne;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearOne;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearTwo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearTwo;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearThree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearThree;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearFour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearFour;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearFive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearFive;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearSix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearSix;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearSeven;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearSeven;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearEight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearEight;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch9IndicatorYearNine;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearNine;
        private System.Windows.Forms.Label labelIndicatorYears;
        private System.Windows.Forms.Label labelIntervals;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchIndicatorYearTen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIndicatorYearTen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
}
}
