/*
 * Holds one key-figure row as eleven strings, so Zaehler, Nenner and Prozent arrive already
 * formatted and are not recomputed here.
 */
namespace OP.BusinessLayer.Model.KeyData
{
    public class KeyDataModel
    {
        public string Nr { get; set; }
        public string Kennzahldefinition { get; set; }
        public string Sollvorgabe { get; set; }
        public string Plausibilitaetsgrenzen { get; set; }
        public string Zaehler { get; set; }
        public string Nenner { get; set; }
        public string Prozent { get; set; }
        public string Datenqualitaet { get; set; }
        public string ZaehlerText { get; set; }
        public string NennerText { get; set; }
        public string KennzahlType { get; set; }

        /// <summary>
        /// Leaves all eleven properties null.
        /// </summary>
        public KeyDataModel()
        {
        }

        /// <summary>
        /// Every parameter except nr shares its property's name, so each assignment needs this. to
        /// reach the property. Without it, the parameter would be assigned to itself and the
        /// property would stay null.
        /// </summary>
        public KeyDataModel(string nr, string Kennzahldefinition, string Sollvorgabe, string Plausibilitaetsgrenzen, string Zaehler, string Nenner, string Prozent, string Datenqualitaet, string ZaehlerText, string NennerText, string KennzahlType)
        {
            this.Nr = nr;
            this.Kennzahldefinition = Kennzahldefinition;
            this.Sollvorgabe = Sollvorgabe;
            this.Plausibilitaetsgrenzen = Plausibilitaetsgrenzen;
            this.Zaehler = Zaehler;
            this.Nenner = Nenner;
            this.Prozent = Prozent;
            this.Datenqualitaet = Datenqualitaet;
            this.ZaehlerText = ZaehlerText;
            this.NennerText = NennerText;
            this.KennzahlType = KennzahlType;
        }
    }
}
