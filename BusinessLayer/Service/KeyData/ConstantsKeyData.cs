namespace OP.BusinessLayer.Service.KeyData
{
    using System.ComponentModel;

    /// <summary>
    /// wichtig für die QeuryGenerierung mit dem kompletten numerator/denominator-Ausdruck 
    /// </summary>
    public static class ConstantsKeyData
    {
        /// <summary>
        /// Wichtig: das sind die PflichtfeldIDs aus der Datenbanktabelle pflichtfeld
        /// 
        /// Abgeleitet (wegen Allg.) vom QuestionData generieren.
        /// </summary>
        public enum KennzahlType
        {
            /// <summary>
            /// Values must stay equal to the IDs in table pflichtfeld, so renumbering breaks that
            /// mapping. Zero is the enum default, so an unset value reads as NotComputed. Each
            /// Description text equals its member name.
            /// </summary>
            [Description("NotComputed")]
            NotComputed = 0,

            /// <summary>
            /// Optional = es werden alle Felder gezählt, Allgemeine Angaben müssen nicht ausgefüllt sein
            /// </summary>
            [Description("Optional")]
            Optional = 1,

            /// <summary>
            /// Normal = Allgemeine Angaben müssen ausgefüllt sein und STH-Ausgang  
            /// </summary>
            [Description("Normal")]
            Normal = 2,

            /// <summary>
            /// ohne Anzahl (dann kommt als Default Normal).
            /// </summary>
            [Description("OnlyAnzahl")]
            OnlyAnzahl = 3,
        }
    }
}
