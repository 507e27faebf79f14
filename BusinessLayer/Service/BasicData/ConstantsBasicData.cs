/*
 * Hosts the nested BasicDataType enum, whose two members carry Description attributes equal to
 * their own names, which can be read through reflection.
 */
using System.ComponentModel;

namespace OP.BusinessLayer.Service.BasicData
{
    public class ConstantsBasicData
    {
        #region Constructor
        public ConstantsBasicData()
        {

        }
        #endregion
        #region Enumeration
        public enum BasicDataType
        {
            [Description("BasicDataCase")]
            BasicDataCase,
            [Description("BasicDataKB")]
            BasicDataKB
        }
        #endregion
    }
}
