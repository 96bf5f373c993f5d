/*
 * Lists the read-only status fields at register 64 and above as PropertyType entries, each giving
 * a register number, a starting bit Index and a Length in bits. Narrow flags share a register,
 * while wide values run over the registers that follow. The fields at registers 64, 66 and 70
 * match the ES9006 read-only map in register, Index and Length.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ES9038
{
    public class ReadOnlyRegisters
    {
        #region Register 64
        /// <summary>
        /// CHIP_ID fills bits 2–7, above the automute bit at 1 and the lock bit at 0.
        /// </summary>
        public PropertyType CHIP_ID = new PropertyType { Register = 64, Index = 2, Length = 6 };
        public PropertyType AUTOMUTE_STATUS = new PropertyType { Register = 64, Index = 1, Length = 1 };
        public PropertyType LOCK_STATUS = new PropertyType { Register = 64, Index = 0, Length = 1 };
        #endregion

        #region Register 65
        public PropertyType GPIO4 = new PropertyType { Register = 65, Index = 3, Length = 1 };
        public PropertyType GPIO3 = new PropertyType { Register = 65, Index = 2, Length = 1 };
        public PropertyType GPIO2 = new PropertyType { Register = 65, Index = 1, Length = 1 };
        public PropertyType GPIO1 = new PropertyType { Register = 65, Index = 0, Length = 1 };
        #endregion

        #region Register 66-69
        public PropertyType DPLL_NUM = new PropertyType { Register = 66, Index = 0, Length = 32 };
        #endregion

        #region Register 70-93
        public PropertyType SPDIF_STATUS = new PropertyType { Register = 70, Index = 0, Length = 192 };
        #endregion

        #region Register 100
        /// <summary>
        /// Only the low four bits of register 100 are mapped, one flag each.
        /// </summary>
        public PropertyType DOP_VALID = new PropertyType { Register = 100, Index = 3, Length = 1 };
        public PropertyType SPDIF_SELECT = new PropertyType { Register = 100, Index = 2, Length = 1 };
        public PropertyType I2S_SELECT = new PropertyType { Register = 100, Index = 1, Length = 1 };
        public PropertyType DSD_SELECT = new PropertyType { Register = 100, Index = 0, Length = 1 };
        #endregion

        #region Register 110-112
        /// <summary>
        /// Each 24-bit value spans three registers, 110–112 and 113–115.
        /// </summary>
        public PropertyType RO_ADC1_FBQ_SCALE2 = new PropertyType { Register = 110, Index = 0, Length = 24 };
        #endregion

        #region Register 113-115
        public PropertyType RO_ADC2_FBQ_SCALE2 = new PropertyType { Register = 113, Index = 0, Length = 24 };
        #endregion
    }
}
