using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.BasicData;
using static OP.BusinessLayer.Service.BasicData.ConstantsBasicData;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.BasicDataKB
{
    /// <summary>
    /// The basic data of the KB type: BasicDataForm hosting the basic data of BasicDataType.BasicDataKB.
    /// </summary>
    public class BasicDataKBForm : BasicDataForm
    {
        public BasicDataKBForm() : base(BasicDataType.BasicDataKB)
        {
            this.Name = "BasicDataKBForm";
        }
    }
}
