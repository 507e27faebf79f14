/*
 * Lists four numbered center-name outcomes, three of them carrying an error, warning or info
 * level.
 */
namespace OP.BusinessLayer.Enums
{
    public enum PseudonymCenterNameType
    {
        CenterNameIsStringError = 1,

        CenterNameNotMatchedWarning = 2,

        CenterNameMatchedInfo = 3,

        CenterNameStaysOriginal = 4,
    }
}
