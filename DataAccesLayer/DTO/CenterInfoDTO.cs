/*
 * Holds six settable values for one center; the five strings start null and the date starts at
 * DateTime.MinValue until assigned.
 */
using System;

namespace OP.DataAccesLayer.DTO
{
    public class CenterInfoDTO
    {
        #region properties
        public string RegNr { get; set; }
        public string Pseudonym { get; set; }
        public string MIDZentrum { get; set; }
        public string NameZentrum { get; set; }
        public string NameStandort { get; set; }
        public DateTime DatumErstzertifizierung { get; set; }
        #endregion properties
    }
}
