/*
 * Holds one table row with three patient groups. Each count property enumerates its sequence on
 * every read, so a deferred query is re-run each time.
 */
using static OP.Data.DSPatients;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Model.ProKontinenz
{
    public class ProKontinenzModel
    {
        public int RowNr { get; set; }
        public string Text { get; set; }

        public IEnumerable<PatientRow> InterventionsgruppePatients { get; set; }
        public IEnumerable<PatientRow> KontrollgruppePatients { get; set; }
        public IEnumerable<PatientRow> GesamtPatients { get; set; }


        /// <summary>
        /// Count() throws ArgumentNullException if the sequence was never set, and despite the int?
        /// type the result is never null.
        /// </summary>
        public int? InterventionsgruppeCount
        {
            get => InterventionsgruppePatients.Count();
        }

        public int? KontrollgruppeCount
        {
            get => KontrollgruppePatients.Count();
        }

        public int? GesamtPatientsCount
        {
            get => GesamtPatients.Count();
        }
    }
}
