/*
 * Defines three explicitly numbered codes starting at one, so default zero names none.
 */
namespace OP.BusinessLayer.Enums
{
    public enum VelnovioXmlExportType
    {
        CenterNameIsStringError = 1,
        CenterNameNotMatchedWarning = 2,
        CenterNameMatchedInfo = 3
    }
}
