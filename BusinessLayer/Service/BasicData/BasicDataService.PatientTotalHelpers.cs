/*
 * Reduces lists of case rows to one case per patient: the cases are mapped to their patient rows,
 * patient sets are combined or subtracted, and the remaining patients are expanded back to their
 * case rows.
 */
using System.Collections.Generic;
using System.Linq;
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.Util;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        private static List<CaseRow> GetCenterPatientTotal(
            List<CaseRow> row24,
            List<CaseRow> row26,
            List<CaseRow> row17
        )
        {
            // Patients matched in row26 by PatientID are removed and row17's patients are added;
            // DistinctBy then keeps only the first case for each patient ID.
            return row24.Select(c => c.PatientRow)
                .ToList()
                .ExceptCustom(
                    row26.Select(c => c.PatientRow).ToList(),
                    a => a.PatientID,
                    b => b.PatientID
                )
                .Union(row17.Select(c => c.PatientRow))
                .ToList()
                .SelectMany(r => r.GetCaseRows())
                .ToList()
                .DistinctBy(x => x.PatientRow.PatientID)
                .ToList();
        }

        private static List<CaseRow> GetPatientTotal(
            List<CaseRow> row22,
            List<CaseRow> row23,
            List<CaseRow> row24CasesSum
        )
        {
            // Except compares patient rows by default equality, not by PatientID, so only
            // identical row objects from row24CasesSum cancel.
            return CommonService
                .GetSumOfCases(row22, row23)
                .DistinctBy(x => x.PatientRow.PatientID)
                .ToList()
                .Select(c => c.PatientRow)
                .ToList()
                .Except(row24CasesSum.Select(c => c.PatientRow).ToList())
                .SelectMany(r => r.GetCaseRows())
                .ToList()
                .DistinctBy(x => x.PatientRow.PatientID)
                .ToList();
        }
    }
}
