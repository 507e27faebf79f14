/*
 * The four ways cases are chosen for an XML comparison export: all cases or one of three filters.
 */
namespace OP.BusinessLayer.Enums
{
    public enum XMLCompareExportTypes
    {
        AllCases,
        FilteredByDateIntroduce,
        FilteredByDateDiagnosis,
        CustomFilterForCenterCYLALIA
    }
}
