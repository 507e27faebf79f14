/*
 * Implements IPatientNamesModel with a title and a BindingList of PatientIDCaseIDModel rows, which
 * raises ListChanged when items are added or removed.
 */
using System.ComponentModel;

namespace OP.BusinessLayer.Model.PatientNames
{
    public class PatientNamesModel : IPatientNamesModel
    {
        #region Properties (2)

        public BindingList<PatientIDCaseIDModel> PatientAndCaseIDList { get; set; }

        public string TextTitle { get; set; }

        #endregion
    }
}
