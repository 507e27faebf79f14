/*
 * Bundles an official and a TrueNTH key-data object, each null until assigned.
 */
using OP.DataAccesLayer.DTO.TrueNTH;

namespace OP.DataAccesLayer.DTO
{
    public class KeyDataAllYearsDTO
    {
        public KeyDataOfficialDTO KeyDataIndicatorsOfficial { get; set; }

        public KeyDataTrueNthDTO KeyDataIndicatorsTrueNTH { get; set; }

    }
}
