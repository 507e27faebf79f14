using System.ComponentModel;

namespace OP.BusinessLayer.Model.PatientNames
{
    /// <summary>
    /// für LimeSurvey und Limexplorer, Exceptionhandling und GUI Anzeige
    /// </summary>
    public interface IPatientNamesModel
    {
        string TextTitle { get; set; }

        /// <summary>
        /// BindingList raises ListChanged on add and remove, so bound GUI controls refresh.
        /// </summary>
        BindingList<PatientIDCaseIDModel> PatientAndCaseIDList { get; set; }
    }
}
