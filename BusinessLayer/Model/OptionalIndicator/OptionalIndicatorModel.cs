/*
 * Pairs each count with the CaseRow list behind it but sets nothing itself. Zaehler and Nenner are
 * nullable and independent of their lists, and the lists stay null until assigned.
 */
using static OP.Data.DSPatients;
using System.Collections.Generic;

namespace OP.BusinessLayer.Model.OptionalIndicator
{
    public class OptionalIndicatorModel
    {
        public string Nr { get; set; }
        public string Kennzahldefinition { get; set; }
        public string Sollvorgabe { get; set; }
        public string Plausibilitaetsgrenzen { get; set; }
        public List<CaseRow> ZaehlerCaseRows { get; set; }
        public int? Zaehler { get; set; }
        public string ZaehlerText { get; set; }
        public List<CaseRow> NennerCaseRows { get; set; }
        public int? Nenner { get; set; }
        public string NennerText { get; set; }
        public string Prozent { get; set; }
    }
}
