/*
 * Describes each writable control field as a public PropertyType that gives its register number,
 * the bit Index it starts at and its Length in bits, grouped in regions by register. Nothing here
 * reads or writes hardware; these are only descriptors for other code to use. The fields are plain
 * public fields, not readonly, so any holder of an instance can replace one, and every instance
 * builds its own set at construction. Writable addresses run from 0 to 37 and stay below the
 * read-only block that starts at 64.
 */
using GalaSoft.MvvmLight;
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ES9006
{
    public class ReadWriteRegisters
    {
        #region Register 0
        /// <summary>
        /// Each of the eight volume fields takes a whole register, one per register 0 through 7,
        /// with Index 0 and Length 8.
        /// </summary>
        public PropertyType DAC1_VOLUME = new PropertyType { Register = 0x00, Index = 0, Length = 8 };
        #endregion

        #region Register 1
        public PropertyType DAC2_VOLUME = new PropertyType { Register = 0x01, Index = 0, Length = 8 };
        #endregion

        #region Register 2
        public PropertyType DAC3_VOLUME = new PropertyType { Register = 0x02, Index = 0, Length = 8 };
        #endregion

        #region Register 3
        public PropertyType DAC4_VOLUME = new PropertyType { Register = 0x03, Index = 0, Length = 8 };
        #endregion

        #region Register 4
        public PropertyType DAC5_VOLUME = new PropertyType { Register = 0x04, Index = 0, Length = 8 };
        #endregion

        #region Register 5
        public PropertyType DAC6_VOLUME = new PropertyType { Register = 0x05, Index = 0, Length = 8 };
        #endregion

        #region Register 6
        public PropertyType DAC7_VOLUME = new PropertyType { Register = 0x06, Index = 0, Length = 8 };
        #endregion

        #region Register 7
        public PropertyType DAC8_VOLUME = new PropertyType { Register = 0x07, Index = 0, Length = 8 };
        #endregion

        #region Register 8
        /// <summary>
        /// Counting Length bits upward from Index, SPDIF_ENABLE takes bit 7 and AUTOMUTE_LEVEL
        /// takes bits 0 to 6, which fills the byte with no overlap.
        /// </summary>
        public PropertyType SPDIF_ENABLE = new PropertyType { Register = 8, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_LEVEL = new PropertyType { Register = 8, Index = 0, Length = 7 };
        #endregion

        #region Register 9
        public PropertyType AUTOMUTE_TIME = new PropertyType { Register = 9, Index = 0, Length = 8 };
        #endregion

        #region Register 10
        /// <summary>
        /// Counting upward from Index, the five fields of register 10 cover bits 7–6, 5–4, 2, 1 and
        /// 0, and bit 3 has no field.
        /// </summary>
        public PropertyType SERIAL_LENGTH = new PropertyType { Register = 10, Index = 6, Length = 2 };
        public PropertyType SERIAL_MODE = new PropertyType { Register = 10, Index = 4, Length = 2 };
        public PropertyType ASRC_ENABLE = new PropertyType { Register = 10, Index = 2, Length = 1 };
        public PropertyType DEEMPH_BYPASS = new PropertyType { Register = 10, Index = 1, Length = 1 };
        public PropertyType MUTE = new PropertyType { Register = 10, Index = 0, Length = 1 };
        #endregion

        #region Register 11
        /// <summary>
        /// DPLL_BW covers bits 2 to 4 and DEEMPHASIS_SEL covers bits 0 and 1, so bits 5 to 7 of
        /// register 11 have no field.
        /// </summary>
        public PropertyType DPLL_BW = new PropertyType { Register = 11, Index = 2, Length = 3 };
        public PropertyType DEEMPHASIS_SEL = new PropertyType { Register = 11, Index = 0, Length = 2 };
        #endregion

        #region Register 12
        public PropertyType FORCE_5050 = new PropertyType { Register = 12, Index = 7, Length = 1 };
        #endregion

        #region Register 14
        public PropertyType FILTER_SHAPE = new PropertyType { Register = 14, Index = 0, Length = 1 };
        #endregion

        #region Register 16
        public PropertyType STEREO_MODE = new PropertyType { Register = 16, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_LOOPBACK = new PropertyType { Register = 16, Index = 3, Length = 1 };
        public PropertyType VOL_RATE = new PropertyType { Register = 16, Index = 0, Length = 3 };
        #endregion

        #region Register 17
        public PropertyType MODE_128FS = new PropertyType { Register = 17, Index = 7, Length = 1 };
        public PropertyType BYPASS_LFSR = new PropertyType { Register = 17, Index = 6, Length = 1 };
        public PropertyType NS_MOD_SEL = new PropertyType { Register = 17, Index = 5, Length = 1 };
        /// <summary>
        /// INPUT_SELECT spans bits 2 and 3, which leaves bit 4 of register 17 without a field.
        /// </summary>
        public PropertyType INPUT_SELECT = new PropertyType { Register = 17, Index = 2, Length = 2 };
        public PropertyType DPLL_BW_MSB = new PropertyType { Register = 17, Index = 1, Length = 1 };
        public PropertyType SPDIF_AUTO_DEEMPH = new PropertyType { Register = 17, Index = 0, Length = 1 };
        #endregion

        #region Register 18
        public PropertyType PING_PONG_SEL = new PropertyType { Register = 18, Index = 7, Length = 1 };
        public PropertyType TAIL_SHAPE_SEL = new PropertyType { Register = 18, Index = 6, Length = 1 };
        public PropertyType TAIL_INC = new PropertyType { Register = 18, Index = 5, Length = 1 };
        public PropertyType PING_PONG_EN = new PropertyType { Register = 18, Index = 4, Length = 1 };
        /// <summary>
        /// LOCK_SPEED fills the low nibble, bits 0 to 3, below the four one-bit flags at bits 4 to
        /// 7.
        /// </summary>
        public PropertyType LOCK_SPEED = new PropertyType { Register = 18, Index = 0, Length = 4 };
        #endregion

        #region Register 19
        public PropertyType COEFF_STAGE = new PropertyType { Register = 19, Index = 7, Length = 1 };
        /// <summary>
        /// COEFF_STAGE at bit 7 and the 7-bit COEFF_ADDR at bits 0 to 6 fill register 19
        /// completely.
        /// </summary>
        public PropertyType COEFF_ADDR = new PropertyType { Register = 19, Index = 0, Length = 7 };
        #endregion

        #region Register 20
        /// <summary>
        /// At 24 bits, COEFF_DATA takes registers 20, 21 and 22, so the next field starts at 23.
        /// </summary>
        public PropertyType COEFF_DATA = new PropertyType { Register = 20, Index = 0, Length = 24 };
        #endregion

        #region Register 23
        /// <summary>
        /// Only bits 7, 2, 1 and 0 of register 23 have fields.
        /// </summary>
        public PropertyType BIST_MODE = new PropertyType { Register = 23, Index = 7, Length = 1 };
        public PropertyType STAGE2_EVEN = new PropertyType { Register = 23, Index = 2, Length = 1 };
        public PropertyType PROG_COEFF_WE = new PropertyType { Register = 23, Index = 1, Length = 1 };
        public PropertyType PROG_COEFF_EN = new PropertyType { Register = 23, Index = 0, Length = 1 };
        #endregion

        #region Register 24
        /// <summary>
        /// MASTER_TRIM's 32 bits take registers 24 to 27, and no field is declared at 25, 26 or 27.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType { Register = 24, Index = 0, Length = 32 };
        #endregion

        #region Register 28
        /// <summary>
        /// There is one gain bit per data channel, from DATA1 at bit 0 up to DATA8 at bit 7.
        /// </summary>
        public PropertyType DATA8_GAIN = new PropertyType { Register = 28, Index = 7, Length = 1 };
        public PropertyType DATA7_GAIN = new PropertyType { Register = 28, Index = 6, Length = 1 };
        public PropertyType DATA6_GAIN = new PropertyType { Register = 28, Index = 5, Length = 1 };
        public PropertyType DATA5_GAIN = new PropertyType { Register = 28, Index = 4, Length = 1 };
        public PropertyType DATA4_GAIN = new PropertyType { Register = 28, Index = 3, Length = 1 };
        public PropertyType DATA3_GAIN = new PropertyType { Register = 28, Index = 2, Length = 1 };
        public PropertyType DATA2_GAIN = new PropertyType { Register = 28, Index = 1, Length = 1 };
        public PropertyType DATA1_GAIN = new PropertyType { Register = 28, Index = 0, Length = 1 };
        #endregion

        #region Register 29
        public PropertyType BYPASS_THD = new PropertyType { Register = 29, Index = 7, Length = 1 };
        public PropertyType MASTER_MODE = new PropertyType { Register = 29, Index = 6, Length = 1 };
        /// <summary>
        /// MASTER_LENGTH covers bits 2–3 and MASTER_DIV covers bits 0–1, so bits 4 and 5 of
        /// register 29 have no field.
        /// </summary>
        public PropertyType MASTER_LENGTH = new PropertyType { Register = 29, Index = 2, Length = 2 };
        public PropertyType MASTER_DIV = new PropertyType { Register = 29, Index = 0, Length = 2 };
        #endregion

        #region Register 30
        /// <summary>
        /// Each 16-bit THD compensation value takes two registers, 30–31 and 32–33, so channel
        /// mapping can start at 34.
        /// </summary>
        public PropertyType THD_COMP_C2 = new PropertyType { Register = 30, Index = 0, Length = 16 };
        #endregion

        #region Register 32
        public PropertyType THD_COMP_C3 = new PropertyType { Register = 32, Index = 0, Length = 16 };
        #endregion

        #region Register 34
        /// <summary>
        /// Two 4-bit channel maps share each register from 34 to 37, with the even channel in the
        /// high nibble (Index 4) and the odd one in the low nibble, so CH1 to CH8 need four
        /// registers.
        /// </summary>
        public PropertyType CH2_MAP = new PropertyType { Register = 34, Index = 4, Length = 4 };
        public PropertyType CH1_MAP = new PropertyType { Register = 34, Index = 0, Length = 4 };
        #endregion

        #region Register 35
        public PropertyType CH4_MAP = new PropertyType { Register = 35, Index = 4, Length = 4 };
        public PropertyType CH3_MAP = new PropertyType { Register = 35, Index = 0, Length = 4 };
        #endregion

        #region Register 36
        public PropertyType CH6_MAP = new PropertyType { Register = 36, Index = 4, Length = 4 };
        public PropertyType CH5_MAP = new PropertyType { Register = 36, Index = 0, Length = 4 };
        #endregion

        #region Register 37
        public PropertyType CH8_MAP = new PropertyType { Register = 37, Index = 4, Length = 4 };
        public PropertyType CH7_MAP = new PropertyType { Register = 37, Index = 0, Length = 4 };
        #endregion
    }
}
