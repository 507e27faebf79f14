/*
 * Appends display rows to a binding list supplied by the caller, one row per input item, and
 * returns that same list, so several calls can fill one list. Each method sets a different Show…
 * flag on its rows and fills only the matching ID fields, which lets one list hold patient/case
 * rows, patient-only rows or Epic patient rows. Duplicates in the input become duplicate rows.
 */
using OP.BusinessLayer.Model.PatientNames;
using static OP.Data.DSPatients;
using System.Collections.Generic;
using System.ComponentModel;

namespace OP.BusinessLayer.Service.PatientNames
{
    public class PatientNamesService
    {
        /// <summary>
        /// Each row carries both the patient ID, taken from the case's parent PatientRow, and the
        /// case ID, with the combined-column flag set.
        /// </summary>
        public static BindingList<PatientIDCaseIDModel> AddPatientIDAndCaseIDBindingList(BindingList<PatientIDCaseIDModel> bindingList, List<CaseRow> caseList)
        {
            foreach (CaseRow caseRow in caseList)
            {
                PatientIDCaseIDModel patientIdModel = new PatientIDCaseIDModel();

                patientIdModel.ShowPatientIDAndCaseIDColumn = true;
                patientIdModel.PatientID = caseRow.PatientRow.PatientID;
                patientIdModel.CaseID = caseRow.CaseID;

                bindingList.Add(patientIdModel);
            }

            return bindingList;
        }
        /// <summary>
        /// Only the patient ID is filled, so a patient with several cases in caseList produces one
        /// identical row per case.
        /// </summary>
        public static BindingList<PatientIDCaseIDModel> AddPatientIDToBindingList(BindingList<PatientIDCaseIDModel> bindingList, List<CaseRow> caseList)
        {
            foreach (CaseRow caseRow in caseList)
            {
                PatientIDCaseIDModel patientIdModel = new PatientIDCaseIDModel();

                patientIdModel.ShowPatientIDColumn = true;
                patientIdModel.PatientID = caseRow.PatientRow.PatientID;

                bindingList.Add(patientIdModel);
            }

            return bindingList;
        }
        /// <summary>
        /// Overload for patient rows directly: one patient-ID-only row per PatientRow, with no case
        /// involved.
        /// </summary>
        public static BindingList<PatientIDCaseIDModel> AddPatientIDToBindingList(BindingList<PatientIDCaseIDModel> bindingList, IEnumerable<PatientRow> patientList)
        {
            foreach (PatientRow patientRow in patientList)
            {
                PatientIDCaseIDModel patientIdModel = new PatientIDCaseIDModel();

                patientIdModel.ShowPatientIDColumn = true;
                patientIdModel.PatientID = patientRow.PatientID;

                bindingList.Add(patientIdModel);
            }

            return bindingList;
        }

        /// <summary>
        /// Maps PatIDFromPCO and UsernamePCO into EpicPatientID and EpicUsername; these rows leave
        /// PatientID and CaseID unset.
        /// </summary>
        public static BindingList<PatientIDCaseIDModel> AddEpicPatientIDAndUsernameToBindingList(BindingList<PatientIDCaseIDModel> bindingList, List<PatientPCONotInTudokRow> epicPatList)
        {
            foreach (PatientPCONotInTudokRow epicPatRow in epicPatList)
            {
                PatientIDCaseIDModel kissPatientIdModel = new PatientIDCaseIDModel();

                kissPatientIdModel.ShowEpicPatientIdAndUsernameColumn = true;
                kissPatientIdModel.EpicPatientID = epicPatRow.PatIDFromPCO;
                kissPatientIdModel.EpicUsername = epicPatRow.UsernamePCO;

                bindingList.Add(kissPatientIdModel);
            }

            return bindingList;
        }
    }
}
