/*
 * Survey cycle phases with German display descriptions. Each After phase's value equals its year
 * count, for example After5Years is 5, while -1, 99 and 100 are used for empty, unknown and
 * outside the corridor.
 */
using System.ComponentModel;

namespace OP.BusinessLayer.Enums
{
    public enum CyclePhases
    {
        [Description("")]
        Empty = -1,
        [Description("Pre")]
        Pre = 0,
        [Description("nach 1 Jahr")]
        After1Year = 1,
        [Description("nach 2 Jahren")]
        After2Years = 2,
        [Description("nach 3 Jahren")]
        After3Years = 3,
        [Description("nach 5 Jahren")]
        After5Years = 5,
        [Description("nach 10 Jahren")]
        After10Years = 10,
        [Description("nach ? Jahren")]
        AfterUnknownYears = 99,
        [Description("außerhalb Korridor")]
        OutsideCorridor = 100
    }
}
