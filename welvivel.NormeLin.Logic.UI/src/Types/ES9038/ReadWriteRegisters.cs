/*
 * Describes each writable control field as a public PropertyType that gives its register number,
 * the bit Index it starts at and its Length in bits, grouped by register. Nothing here touches
 * hardware; a value becomes register bits only in code that uses these descriptors. Fields no
 * wider than a byte share registers by taking separate bit ranges, and wider fields run over the
 * registers that follow, with the next declared register leaving room. The fields are public and
 * not readonly, and every instance builds its own set. Writable addresses stop at 63, below the
 * read-only block at 64.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ES9038
{
    public class ReadWriteRegisters
    {
        #region Register 0
        /// <summary>
        /// Counting Length bits upward from Index, OSC_DRV takes bits 4–7, CLK_GEAR takes bits 2–3
        /// and SOFT_RESET takes bit 0, so bit 1 has no field.
        /// </summary>
        public PropertyType OSC_DRV = new PropertyType { Register = 0x00, Index = 4, Length = 4 };
        public PropertyType CLK_GEAR = new PropertyType { Register = 0x00, Index = 2, Length = 2 };
        public PropertyType SOFT_RESET = new PropertyType { Register = 0x00, Index = 0, Length = 1 };
        #endregion

        #region Register 1
        /// <summary>
        /// Register 1 maps bits 7, 6 and 5 as flags and has two 2-bit selectors at bits 2–3 and
        /// 0–1, so bit 4 is unmapped.
        /// </summary>
        public PropertyType USER_BITS = new PropertyType { Register = 1, Index = 7, Length = 1 };
        public PropertyType SPDIF_IG_DATA = new PropertyType { Register = 1, Index = 6, Length = 1 };
        public PropertyType SPDIF_IG_VALID = new PropertyType { Register = 1, Index = 5, Length = 1 };
        public PropertyType AUTO_SELECT = new PropertyType { Register = 1, Index = 2, Length = 2 };
        public PropertyType INPUT_SELECT = new PropertyType { Register = 1, Index = 0, Length = 2 };
        #endregion

        #region Register 2
        /// <summary>
        /// Four 2-bit fields fill register 2 exactly: bits 7–6, 5–4, 3–2 and 1–0.
        /// </summary>
        public PropertyType AUTOMUTE_CONFIG = new PropertyType { Register = 2, Index = 6, Length = 2 };
        public PropertyType SERIAL_BITS = new PropertyType { Register = 2, Index = 4, Length = 2 };
        public PropertyType SERIAL_LENGTH = new PropertyType { Register = 2, Index = 2, Length = 2 };
        public PropertyType SERIAL_MODE = new PropertyType { Register = 2, Index = 0, Length = 2 };
        #endregion

        #region Register 4
        /// <summary>
        /// Register 3 has no field; automute time and level take registers 4 and 5, and the level
        /// uses 7 of its 8 bits.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType { Register = 4, Index = 0, Length = 8 };
        #endregion

        #region Register 5
        public PropertyType AUTOMUTE_LEVEL = new PropertyType { Register = 5, Index = 0, Length = 7 };
        #endregion

        #region Register 6
        /// <summary>
        /// Register 6 splits into bit 7, bit 6, bits 4–5 and bits 0–2, so bit 3 is unmapped.
        /// </summary>
        public PropertyType AUTO_DEEMPH = new PropertyType { Register = 6, Index = 7, Length = 1 };
        public PropertyType DEEMPH_BYPASS = new PropertyType { Register = 6, Index = 6, Length = 1 };
        public PropertyType DEEMPH_SEL = new PropertyType { Register = 6, Index = 4, Length = 2 };
        public PropertyType VOLUME_RATE = new PropertyType { Register = 6, Index = 0, Length = 3 };
        #endregion

        #region Register 7
        /// <summary>
        /// FILTER_SHAPE is 3 bits wide at bits 5–7, IIR_BW covers bits 1–2 and MUTE takes bit 0, so
        /// bits 3 and 4 are unmapped.
        /// </summary>
        public PropertyType FILTER_SHAPE = new PropertyType { Register = 7, Index = 5, Length = 3 };
        public PropertyType IIR_BW = new PropertyType { Register = 7, Index = 1, Length = 2 };
        public PropertyType MUTE = new PropertyType { Register = 7, Index = 0, Length = 1 };
        #endregion

        #region Register 8
        /// <summary>
        /// Each GPIO configuration is a 4-bit nibble, two per register across registers 8 and 9,
        /// with the even-numbered GPIO in the high nibble (Index 4) and the odd one in the low
        /// nibble (Index 0).
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType { Register = 8, Index = 4, Length = 4 };
        public PropertyType GPIO1_CFG = new PropertyType { Register = 8, Index = 0, Length = 4 };
        #endregion

        #region Register 9
        public PropertyType GPIO4_CFG = new PropertyType { Register = 9, Index = 4, Length = 4 };
        public PropertyType GPIO3_CFG = new PropertyType { Register = 9, Index = 0, Length = 4 };
        #endregion

        #region Register 10
        /// <summary>
        /// MASTER_MODE is bit 7, MASTER_DIV covers bits 5–6, MODE_128FS is bit 4 and LOCK_SPEED
        /// takes the low nibble, so register 10 is fully used.
        /// </summary>
        public PropertyType MASTER_MODE = new PropertyType { Register = 10, Index = 7, Length = 1 };
        public PropertyType MASTER_DIV = new PropertyType { Register = 10, Index = 5, Length = 2 };
        public PropertyType MODE_128FS = new PropertyType { Register = 10, Index = 4, Length = 1 };
        public PropertyType LOCK_SPEED = new PropertyType { Register = 10, Index = 0, Length = 4 };
        #endregion

        #region Register 11
        /// <summary>
        /// SPDIF_SEL takes the high nibble, and the four GPIO inversion flags take bits 3 down to
        /// 0, with GPIO4 highest.
        /// </summary>
        public PropertyType SPDIF_SEL = new PropertyType { Register = 11, Index = 4, Length = 4 };
        public PropertyType INVERT_GPIO4 = new PropertyType { Register = 11, Index = 3, Length = 1 };
        public PropertyType INVERT_GPIO3 = new PropertyType { Register = 11, Index = 2, Length = 1 };
        public PropertyType INVERT_GPIO2 = new PropertyType { Register = 11, Index = 1, Length = 1 };
        public PropertyType INVERT_GPIO1 = new PropertyType { Register = 11, Index = 0, Length = 1 };
        #endregion

        #region Register 12
        /// <summary>
        /// Two 4-bit DPLL bandwidth settings share register 12, with serial in the high nibble and
        /// DSD in the low nibble.
        /// </summary>
        public PropertyType DPLL_BW_SERIAL = new PropertyType { Register = 12, Index = 4, Length = 4 };
        public PropertyType DPLL_BW_DSD = new PropertyType { Register = 12, Index = 0, Length = 4 };
        #endregion

        #region Register 13
        /// <summary>
        /// Only the top three bits of register 13 are mapped.
        /// </summary>
        public PropertyType NS_DITHER_ENB = new PropertyType { Register = 13, Index = 7, Length = 1 };
        public PropertyType THD_ENB = new PropertyType { Register = 13, Index = 6, Length = 1 };
        public PropertyType JITTERELIM_EN = new PropertyType { Register = 13, Index = 5, Length = 1 };
        #endregion

        #region Register 14
        /// <summary>
        /// SOFT_START_TIME is 5 bits wide at bits 0–4, so bit 5 has no field.
        /// </summary>
        public PropertyType SOFT_START = new PropertyType { Register = 14, Index = 7, Length = 1 };
        public PropertyType SOFT_START_UNLOCK = new PropertyType { Register = 14, Index = 6, Length = 1 };
        public PropertyType SOFT_START_TIME = new PropertyType { Register = 14, Index = 0, Length = 5 };
        #endregion

        #region Register 15
        /// <summary>
        /// GPIO_SEL2 and GPIO_SEL1 take bits 6–7 and 4–5, followed by single flags at bits 2, 1 and
        /// 0, so bit 3 is unmapped.
        /// </summary>
        public PropertyType GPIO_SEL2 = new PropertyType { Register = 15, Index = 6, Length = 2 };
        public PropertyType GPIO_SEL1 = new PropertyType { Register = 15, Index = 4, Length = 2 };
        public PropertyType STEREO_MODE = new PropertyType { Register = 15, Index = 2, Length = 1 };
        public PropertyType CH1_VOL = new PropertyType { Register = 15, Index = 1, Length = 1 };
        public PropertyType LATCH_VOL = new PropertyType { Register = 15, Index = 0, Length = 1 };
        #endregion

        #region Register 16-23
        /// <summary>
        /// Each channel volume takes a full register, and VOLUMEn sits at register 15 + n, so
        /// VOLUME1 is at 16 and VOLUME8 is at 23.
        /// </summary>
        public PropertyType VOLUME1 = new PropertyType { Register = 16, Index = 0, Length = 8 };
        public PropertyType VOLUME2 = new PropertyType { Register = 17, Index = 0, Length = 8 };
        public PropertyType VOLUME3 = new PropertyType { Register = 18, Index = 0, Length = 8 };
        public PropertyType VOLUME4 = new PropertyType { Register = 19, Index = 0, Length = 8 };
        public PropertyType VOLUME5 = new PropertyType { Register = 20, Index = 0, Length = 8 };
        public PropertyType VOLUME6 = new PropertyType { Register = 21, Index = 0, Length = 8 };
        public PropertyType VOLUME7 = new PropertyType { Register = 22, Index = 0, Length = 8 };
        public PropertyType VOLUME8 = new PropertyType { Register = 23, Index = 0, Length = 8 };
        #endregion

        #region Register 24
        /// <summary>
        /// The 32-bit MASTER_TRIM spans registers 24 to 27, and the next field begins at 28.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType { Register = 24, Index = 0, Length = 32 };
        #endregion

        #region Register 28-31
        /// <summary>
        /// Each 16-bit THD compensation value takes two registers, C2 at 28–29 and C3 at 30–31.
        /// </summary>
        public PropertyType THD_COMP_C2 = new PropertyType { Register = 28, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C3 = new PropertyType { Register = 30, Index = 0, Length = 16 };
        #endregion

        #region Register 32
        /// <summary>
        /// COEFF_STAGE at bit 7 and the 7-bit COEFF_ADDR at bits 0–6 together fill register 32.
        /// </summary>
        public PropertyType COEFF_STAGE = new PropertyType { Register = 32, Index = 7, Length = 1 };
        public PropertyType COEFF_ADDR = new PropertyType { Register = 32, Index = 0, Length = 7 };
        #endregion

        #region Register 33-36
        /// <summary>
        /// PROG_COEFF_DATA's 32 bits span registers 33 to 36, ending just before register 37.
        /// </summary>
        public PropertyType PROG_COEFF_DATA = new PropertyType { Register = 33, Index = 0, Length = 32 };
        #endregion

        #region Register 37
        /// <summary>
        /// Register 37 maps bits 7, 4, 3, 2, 1 and 0, so bits 5 and 6 have no field.
        /// </summary>
        public PropertyType BYPASS_OSF = new PropertyType { Register = 37, Index = 7, Length = 1 };
        public PropertyType FILTER_LENGTH = new PropertyType { Register = 37, Index = 4, Length = 1 };
        public PropertyType PROG_EXT = new PropertyType { Register = 37, Index = 3, Length = 1 };
        public PropertyType STAGE2_EVEN = new PropertyType { Register = 37, Index = 2, Length = 1 };
        public PropertyType PROG_WE = new PropertyType { Register = 37, Index = 1, Length = 1 };
        public PropertyType PROG_EN = new PropertyType { Register = 37, Index = 0, Length = 1 };
        #endregion

        #region Register 38-41
        /// <summary>
        /// There are two 4-bit maps per register, with the even channel high and the odd channel
        /// low. CH(2k−1) and CH(2k) share register 37 + k, so CH5 and CH6 are in register 40.
        /// </summary>
        public PropertyType CH2_MAP = new PropertyType { Register = 38, Index = 4, Length = 4 };
        public PropertyType CH1_MAP = new PropertyType { Register = 38, Index = 0, Length = 4 };
        public PropertyType CH4_MAP = new PropertyType { Register = 39, Index = 4, Length = 4 };
        public PropertyType CH3_MAP = new PropertyType { Register = 39, Index = 0, Length = 4 };
        public PropertyType CH6_MAP = new PropertyType { Register = 40, Index = 4, Length = 4 };
        public PropertyType CH5_MAP = new PropertyType { Register = 40, Index = 0, Length = 4 };
        public PropertyType CH8_MAP = new PropertyType { Register = 41, Index = 4, Length = 4 };
        public PropertyType CH7_MAP = new PropertyType { Register = 41, Index = 0, Length = 4 };
        #endregion

        #region Register 42
        /// <summary>
        /// NCO_NUM's 32 bits take registers 42 to 45, so the next field is at 46.
        /// </summary>
        public PropertyType NCO_NUM = new PropertyType { Register = 42, Index = 0, Length = 32 };
        #endregion

        #region Register 46
        /// <summary>
        /// Register 46 is fully used: order flags at bits 7 and 6, a 2-bit ADC_CLK_SEL at bits 4–5,
        /// dither flags at bits 3 and 2 and power-down flags at bits 1 and 0. ADC2 holds the higher
        /// bit of each pair.
        /// </summary>
        public PropertyType ADC2_FIRST_ORDERB = new PropertyType { Register = 46, Index = 7, Length = 1 };
        public PropertyType ADC1_FIRST_ORDERB = new PropertyType { Register = 46, Index = 6, Length = 1 };
        public PropertyType ADC_CLK_SEL = new PropertyType { Register = 46, Index = 4, Length = 2 };
        public PropertyType ADC2_DITHER_ENB = new PropertyType { Register = 46, Index = 3, Length = 1 };
        public PropertyType ADC1_DITHER_ENB = new PropertyType { Register = 46, Index = 2, Length = 1 };
        public PropertyType ADC2_PDB = new PropertyType { Register = 46, Index = 1, Length = 1 };
        public PropertyType ADC1_PDB = new PropertyType { Register = 46, Index = 0, Length = 1 };
        #endregion

        #region Register 47
        /// <summary>
        /// The three 16-bit ADC scale values each take two registers: 47–48, 49–50 and 51–52.
        /// </summary>
        public PropertyType ADC_FTR_SCALE = new PropertyType { Register = 47, Index = 0, Length = 16 };
        #endregion

        #region Register 49
        public PropertyType ADC_FBQ_SCALE1 = new PropertyType { Register = 49, Index = 0, Length = 16 };
        #endregion

        #region Register 51
        public PropertyType ADC_FBQ_SCALE2 = new PropertyType { Register = 51, Index = 0, Length = 16 };
        #endregion

        #region Register 53
        /// <summary>
        /// Polarity bits run from DAC1 at bit 0 to DAC8 at bit 7.
        /// </summary>
        public PropertyType DAC8_POLARITY = new PropertyType { Register = 53, Index = 7, Length = 1 };
        public PropertyType DAC7_POLARITY = new PropertyType { Register = 53, Index = 6, Length = 1 };
        public PropertyType DAC6_POLARITY = new PropertyType { Register = 53, Index = 5, Length = 1 };
        public PropertyType DAC5_POLARITY = new PropertyType { Register = 53, Index = 4, Length = 1 };
        public PropertyType DAC4_POLARITY = new PropertyType { Register = 53, Index = 3, Length = 1 };
        public PropertyType DAC3_POLARITY = new PropertyType { Register = 53, Index = 2, Length = 1 };
        public PropertyType DAC2_POLARITY = new PropertyType { Register = 53, Index = 1, Length = 1 };
        public PropertyType DAC1_POLARITY = new PropertyType { Register = 53, Index = 0, Length = 1 };
        #endregion

        #region Register 54
        /// <summary>
        /// Only bit 7 of register 54 is mapped.
        /// </summary>
        public PropertyType DOP_BYPASS = new PropertyType { Register = 54, Index = 7, Length = 1 };
        #endregion

        #region Register 57-60
        /// <summary>
        /// In this region Index runs past 7, to 12 and 24, counting bits from the start of register
        /// 57 across the region, and each scale is 12 bits wide.
        /// </summary>
        public PropertyType DAC4_SCALE = new PropertyType { Register = 57, Index = 24, Length = 12 };
        public PropertyType DAC3_SCALE = new PropertyType { Register = 57, Index = 12, Length = 12 };
        public PropertyType DAC2_SCALE = new PropertyType { Register = 57, Index = 0, Length = 12 };
        #endregion

        #region Register 62
        /// <summary>
        /// There is one gain bit per data channel, from DATA1 at bit 0 to DATA8 at bit 7.
        /// </summary>
        public PropertyType DATA8_GAIN = new PropertyType { Register = 62, Index = 7, Length = 1 };
        public PropertyType DATA7_GAIN = new PropertyType { Register = 62, Index = 6, Length = 1 };
        public PropertyType DATA6_GAIN = new PropertyType { Register = 62, Index = 5, Length = 1 };
        public PropertyType DATA5_GAIN = new PropertyType { Register = 62, Index = 4, Length = 1 };
        public PropertyType DATA4_GAIN = new PropertyType { Register = 62, Index = 3, Length = 1 };
        public PropertyType DATA3_GAIN = new PropertyType { Register = 62, Index = 2, Length = 1 };
        public PropertyType DATA2_GAIN = new PropertyType { Register = 62, Index = 1, Length = 1 };
        public PropertyType DATA1_GAIN = new PropertyType { Register = 62, Index = 0, Length = 1 };
        #endregion

        #region Register 63
        /// <summary>
        /// Register 63 maps bits 7, 6, 5, 3 and 2, so bits 4, 1 and 0 have no field.
        /// </summary>
        public PropertyType CALIB_EN = new PropertyType { Register = 63, Index = 7, Length = 1 };
        public PropertyType CALIB_SEL = new PropertyType { Register = 63, Index = 6, Length = 1 };
        public PropertyType CALIB_LATCH = new PropertyType { Register = 63, Index = 5, Length = 1 };
        public PropertyType NS_GAIN = new PropertyType { Register = 63, Index = 3, Length = 1 };
        public PropertyType NS_FIR4 = new PropertyType { Register = 63, Index = 2, Length = 1 };
        #endregion
    }
}
