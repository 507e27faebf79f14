namespace OP.BusinessLayer.Enums
{
    /// <summary>
    /// Thresholds for identifying "Sections" during recommendations as IRR OBST BOW SEX HOR
    /// </summary>
    public enum SectionAnswerThreshold
    {
        /// <summary>
        /// UroI
        /// </summary>
        Incontinence = 4,

        /// <summary>
        /// UroII
        /// </summary>
        IrritativeObstructive = 4,

        /// <summary>
        /// Bowel
        /// </summary>
        Bowel = 5,

        /// <summary>
        /// Sexual
        /// </summary>
        Sexual = 5,

        /// <summary>
        /// Hormonal
        /// </summary>
        Hormonal = 4
    }
}
