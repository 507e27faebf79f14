namespace OP.BusinessLayer.Enums
{
    /// <summary>
    /// Mapped Sections IRR OBST BOW SEX HOR
    /// </summary>
    public enum Sections
    {
        /// <summary>
        /// Numbering starts at 1, so default(Sections) is no defined section.
        /// </summary>
        UrinaryIncontinence = 1,
        UrinaryIrritativeObstructive = 2,
        Bowel = 3,
        Sexual = 4,
        Hormonal = 5
    }
}
