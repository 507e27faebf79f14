/*
 * Builds a four-row table of study-patient counts for the ProKontinenz study and, for a clicked
 * cell, the list of patients behind it. GetDataSource loads all patients and keeps those flagged
 * as ProKontinenz patients and study patients. The AddRow methods then append one row each, with
 * filtered patient sets for the two randomisation groups and the total. GetPatientNames maps a row
 * and a column field name to one of three Get…BindingList methods. Each of these rebuilds the
 * whole table through GetDataSource and then reads the patients of the chosen row.
 */
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Model.ProKontinenz;
using OP.BusinessLayer.Service.PatientNames;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OP.BusinessLayer.Service.ProKontinenz
{
    public class ProKontinenzService
    {
        /// <summary>
        /// Row order in the result follows the AddRow calls, so list index and RowNr agree (0 to
        /// 3).
        /// </summary>
        public List<ProKontinenzModel> GetDataSource()
        {
            List<ProKontinenzModel> res = new List<ProKontinenzModel>();
            DataManager dataManager = new DataManager();

            //PRO_Kontinenz
            IEnumerable<DSPatients.PatientRow> studyPatients = dataManager.GetAllPatients().Where(p => p.IsProKontinenzPatient && p.StudyPatientProKontinenz);
            // studyPatients is a deferred LINQ filter, so every row's Where is evaluated again
            // each time it is enumerated, not once here.
            AddRow1(res, studyPatients);
            AddRow2(res, studyPatients);
            AddRow3(res, studyPatients);
            AddRow4(res, studyPatients);

            return res;
        }

        /// <summary>
        /// Row 0 holds every study patient, split only by the randomisation flag. Because the flag
        /// is a bool, the two groups never overlap and together always equal GesamtPatients.
        /// </summary>
        private void AddRow1(List<ProKontinenzModel> res, IEnumerable<DSPatients.PatientRow> studyPatients)
        {
            ProKontinenzModel resRow = new ProKontinenzModel();
            resRow.RowNr = 0;
            resRow.Text = "Anzahl Studienpatienten in XML";
            // A false RandomisationProKontinenz puts a patient in the Interventionsgruppe, and
            // true puts them in the Kontrollgruppe; rows 1 to 3 use the same split.
            resRow.InterventionsgruppePatients = studyPatients.Where(p => !p.RandomisationProKontinenz);
            resRow.KontrollgruppePatients = studyPatients.Where(p => p.RandomisationProKontinenz);
            resRow.GesamtPatients = studyPatients;
            res.Add(resRow);
        }

        /// <summary>
        /// Rows 1 to 3 share one pattern: the same group split, further narrowed by one time-point
        /// flag (T0, T1 or T2). A patient with several flags set appears in several rows.
        /// </summary>
        private void AddRow2(List<ProKontinenzModel> res, IEnumerable<DSPatients.PatientRow> studyPatients)
        {
            ProKontinenzModel resRow = new ProKontinenzModel();
            resRow.RowNr = 1;
            resRow.Text = "T0";
            resRow.InterventionsgruppePatients = studyPatients.Where(p => !p.RandomisationProKontinenz && p.T0ProKontinenz);
            resRow.KontrollgruppePatients = studyPatients.Where(p => p.RandomisationProKontinenz && p.T0ProKontinenz);
            resRow.GesamtPatients = studyPatients.Where(p => p.T0ProKontinenz);
            res.Add(resRow);
        }

        private void AddRow3(List<ProKontinenzModel> res, IEnumerable<DSPatients.PatientRow> studyPatients)
        {
            ProKontinenzModel resRow = new ProKontinenzModel();
            resRow.RowNr = 2;
            resRow.Text = "T1";
            resRow.InterventionsgruppePatients = studyPatients.Where(p => !p.RandomisationProKontinenz && p.T1ProKontinenz);
            resRow.KontrollgruppePatients = studyPatients.Where(p => p.RandomisationProKontinenz && p.T1ProKontinenz);
            resRow.GesamtPatients = studyPatients.Where(p => p.T1ProKontinenz);
            res.Add(resRow);
        }

        private void AddRow4(List<ProKontinenzModel> res, IEnumerable<DSPatients.PatientRow> studyPatients)
        {
            ProKontinenzModel resRow = new ProKontinenzModel();
            resRow.RowNr = 3;
            resRow.Text = "T2";
            resRow.InterventionsgruppePatients = studyPatients.Where(p => !p.RandomisationProKontinenz && p.T2ProKontinenz);
            resRow.KontrollgruppePatients = studyPatients.Where(p => p.RandomisationProKontinenz && p.T2ProKontinenz);
            resRow.GesamtPatients = studyPatients.Where(p => p.T2ProKontinenz);
            res.Add(resRow);
        }

        /// <summary>
        /// selectedRowName only supplies RowNr. The row's own patient sets are not reused, because
        /// the lookup below recomputes the table.
        /// </summary>
        public IPatientNamesModel GetPatientNames(ProKontinenzModel selectedRowName, string selectedColumnFieldName)
        {
            IPatientNamesModel model = new PatientNamesModel();
            model.PatientAndCaseIDList = GetPatientsIDList(selectedRowName.RowNr, selectedColumnFieldName);
            model.TextTitle = "Patienten";
            return model;
        }

        /// <summary>
        /// The column is matched by comparing against the names of the three count properties. Any
        /// other field name, such as the Text column, falls through and yields an empty list.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientsIDList(int selRowNr, string selectedColumnFieldName)
        {
            BindingList<PatientIDCaseIDModel> res = new BindingList<PatientIDCaseIDModel>();
            // Example: column InterventionsgruppeCount with row 2 ends up listing patients with
            // RandomisationProKontinenz false and T1ProKontinenz true.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.InterventionsgruppeCount))
            {
                BindingList<PatientIDCaseIDModel> bindingList = GetInterventionsgruppeBindingList(selRowNr);
                res = bindingList;
            }

            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.KontrollgruppeCount))
            {
                BindingList<PatientIDCaseIDModel> bindingList = GetKontrollgruppeBindingList(selRowNr);
                res = bindingList;
            }

            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.GesamtPatientsCount))
            {
                BindingList<PatientIDCaseIDModel> bindingList = GetGesamtBindingList(selRowNr);
                res = bindingList;
            }

            return res;
        }

        private BindingList<PatientIDCaseIDModel> GetKontrollgruppeBindingList(int selRowNr)
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            // Calling GetDataSource again creates a new DataManager and reloads all patients, so
            // the list reflects current data rather than what the grid showed.
            List<ProKontinenzModel> dataSource = GetDataSource();
            // Each closure is keyed by RowNr. Dictionary.Add throws if two rows share a RowNr, so
            // RowNr values from the AddRow methods must stay unique.
            Dictionary<int, System.Func<BindingList<PatientIDCaseIDModel>>> dictionaryActions = new Dictionary<int, System.Func<BindingList<PatientIDCaseIDModel>>>();
            foreach (ProKontinenzModel row in dataSource)
            {
                // Every row built by GetDataSource sets Text, so this check currently admits all
                // four rows.
                if (row.Text != null)

                    dictionaryActions.Add(row.RowNr, () => PatientNamesService.AddPatientIDToBindingList(bindingList, row.KontrollgruppePatients));
            }

            // An unknown selRowNr runs nothing, and the new, empty bindingList is returned.
            if (dictionaryActions.ContainsKey(selRowNr))
                dictionaryActions[selRowNr]();

            // The list returned is the same instance that was handed to the closure; the closure's
            // own return value is discarded.
            return bindingList;
        }

        private BindingList<PatientIDCaseIDModel> GetInterventionsgruppeBindingList(int selRowNr)
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            List<ProKontinenzModel> dataSource = GetDataSource();
            Dictionary<int, System.Func<BindingList<PatientIDCaseIDModel>>> dictionaryActions = new Dictionary<int, System.Func<BindingList<PatientIDCaseIDModel>>>();
            foreach (ProKontinenzModel row in dataSource)
            {
                if (row.Text != null)

                    dictionaryActions.Add(row.RowNr, () => PatientNamesService.AddPatientIDToBindingList(bindingList, row.InterventionsgruppePatients));
            }

            if (dictionaryActions.ContainsKey(selRowNr))
                dictionaryActions[selRowNr]();

            return bindingList;
        }

        private BindingList<PatientIDCaseIDModel> GetGesamtBindingList(int selRowNr)
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            List<ProKontinenzModel> dataSource = GetDataSource();
            Dictionary<int, System.Func<BindingList<PatientIDCaseIDModel>>> dictionaryActions = new Dictionary<int, System.Func<BindingList<PatientIDCaseIDModel>>>();
            foreach (ProKontinenzModel row in dataSource)
            {
                if (row.Text != null)

                    dictionaryActions.Add(row.RowNr, () => PatientNamesService.AddPatientIDToBindingList(bindingList, row.GesamtPatients));
            }

            if (dictionaryActions.ContainsKey(selRowNr))
                dictionaryActions[selRowNr]();

            return bindingList;
        }
    }
}
