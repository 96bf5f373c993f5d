/*
 * Maps each writable control field to a PropertyType that holds its register number, starting bit
 * Index and Length in bits. The read-only fields of this chip sit at registers 27 to 31, between
 * writable registers 25 and 37, so the two maps interleave instead of splitting at 64 as the other
 * two chips do. The fields are public and not readonly, and every instance builds its own set.
 * Fields wider than a byte take the registers that follow, and the next declared register leaves
 * room for them.
 */
namespace welvivel.NormeLin.Logic.UI.Types.ES9018
{
    public class ReadWriteRegisters
    {
        #region Register 0-7
        /// <summary>
        /// Volume fields are numbered from 0, so each name matches its register, 0 to 7, and each
        /// takes one whole byte.
        /// </summary>
        public PropertyType VOLUME_DAC0 = new PropertyType { Register = 0, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC1 = new PropertyType { Register = 1, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC2 = new PropertyType { Register = 2, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC3 = new PropertyType { Register = 3, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC4 = new PropertyType { Register = 4, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC5 = new PropertyType { Register = 5, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC6 = new PropertyType { Register = 6, Index = 0, Length = 8 };
        public PropertyType VOLUME_DAC7 = new PropertyType { Register = 7, Index = 0, Length = 8 };
        #endregion

        #region Register 8
        public PropertyType SPDIF_ENABLE = new PropertyType { Register = 8, Index = 7, Length = 1 };
        public PropertyType AUTOMUTE_LEVEL = new PropertyType { Register = 8, Index = 0, Length = 7 };
        #endregion

        #region Register 9
        public PropertyType AUTOMUTE_TIME = new PropertyType { Register = 9, Index = 0, Length = 8 };
        #endregion

        #region Register 10
        /// <summary>
        /// Counting Length bits upward from Index, register 10 splits into bits 7–6, 5–4, 2, 1 and
        /// 0, and bit 3 has no field.
        /// </summary>
        public PropertyType SERIAL_DATA_LENGTH = new PropertyType { Register = 10, Index = 6, Length = 2 };
        public PropertyType SERIAL_DATA_MODE = new PropertyType { Register = 10, Index = 4, Length = 2 };
        public PropertyType JITTER_REDUCTION_ENABLE = new PropertyType { Register = 10, Index = 2, Length = 1 };
        public PropertyType BYPASS_DEEMPHASIS_FILTER = new PropertyType { Register = 10, Index = 1, Length = 1 };
        public PropertyType MUTE_DAC = new PropertyType { Register = 10, Index = 0, Length = 1 };
        #endregion

        #region Register 11
        /// <summary>
        /// DPLL_BANDWIDTH covers bits 2–4 and DE_EMPHASIS_SELECT covers bits 0–1, so bits 5–7 have
        /// no field.
        /// </summary>
        public PropertyType DPLL_BANDWIDTH = new PropertyType { Register = 11, Index = 2, Length = 3 };
        public PropertyType DE_EMPHASIS_SELECT = new PropertyType { Register = 11, Index = 0, Length = 2 };
        #endregion

        #region Register 12
        /// <summary>
        /// Only bit 5 of register 12 is mapped.
        /// </summary>
        public PropertyType ANALOG_REAMP = new PropertyType { Register = 12, Index = 5, Length = 1 };
        #endregion

        #region Register 13
        /// <summary>
        /// There is one polarity bit per DAC, from DAC1 at bit 0 to DAC8 at bit 7, and register 19
        /// repeats this pattern for the B set.
        /// </summary>
        public PropertyType POLARITY_DAC8 = new PropertyType { Register = 13, Index = 7, Length = 1 };
        public PropertyType POLARITY_DAC7 = new PropertyType { Register = 13, Index = 6, Length = 1 };
        public PropertyType POLARITY_DAC6 = new PropertyType { Register = 13, Index = 5, Length = 1 };
        public PropertyType POLARITY_DAC5 = new PropertyType { Register = 13, Index = 4, Length = 1 };
        public PropertyType POLARITY_DAC4 = new PropertyType { Register = 13, Index = 3, Length = 1 };
        public PropertyType POLARITY_DAC3 = new PropertyType { Register = 13, Index = 2, Length = 1 };
        public PropertyType POLARITY_DAC2 = new PropertyType { Register = 13, Index = 1, Length = 1 };
        public PropertyType POLARITY_DAC1 = new PropertyType { Register = 13, Index = 0, Length = 1 };
        #endregion

        #region Register 14
        /// <summary>
        /// Register 14 maps four one-bit source flags at bits 7 to 4, a 2-bit IIR_BANDWIDTH at bits
        /// 1–2 and FIR_ROLLOFF_SPEED at bit 0, and bit 3 has no field.
        /// </summary>
        public PropertyType SOURCE_DAC8 = new PropertyType { Register = 14, Index = 7, Length = 1 };
        public PropertyType SOURCE_DAC7 = new PropertyType { Register = 14, Index = 6, Length = 1 };
        public PropertyType SOURCE_DAC4 = new PropertyType { Register = 14, Index = 5, Length = 1 };
        public PropertyType SOURCE_DAC3 = new PropertyType { Register = 14, Index = 4, Length = 1 };
        public PropertyType IIR_BANDWIDTH = new PropertyType { Register = 14, Index = 1, Length = 2 };
        public PropertyType FIR_ROLLOFF_SPEED = new PropertyType { Register = 14, Index = 0, Length = 1 };
        #endregion

        #region Register 16
        /// <summary>
        /// Register 15 has no field, and register 16 maps only bit 3.
        /// </summary>
        public PropertyType AUTOMUTE_LOOPBACK = new PropertyType { Register = 16, Index = 3, Length = 1 };
        #endregion

        #region Register 17
        /// <summary>
        /// All eight bits of register 17 are separate one-bit flags, listed from bit 7 down to bit
        /// 0.
        /// </summary>
        public PropertyType MONO_CH_SEL = new PropertyType { Register = 17, Index = 7, Length = 1 };
        public PropertyType OSF_BYPASS = new PropertyType { Register = 17, Index = 6, Length = 1 };
        public PropertyType DPLL_LOCK_RST_REG = new PropertyType { Register = 17, Index = 5, Length = 1 };
        public PropertyType AUTO_DEEMPH = new PropertyType { Register = 17, Index = 4, Length = 1 };
        public PropertyType SPDIF_AUTODETECT = new PropertyType { Register = 17, Index = 3, Length = 1 };
        public PropertyType FIR_LENGTH = new PropertyType { Register = 17, Index = 2, Length = 1 };
        public PropertyType FIN_PHASE_FLIP = new PropertyType { Register = 17, Index = 1, Length = 1 };
        public PropertyType ALL_MONO = new PropertyType { Register = 17, Index = 0, Length = 1 };
        #endregion

        #region Register 18
        /// <summary>
        /// SPDIF_SOURCE takes the whole of register 18.
        /// </summary>
        public PropertyType SPDIF_SOURCE = new PropertyType { Register = 18, Index = 0, Length = 8 };
        #endregion

        #region Register 19
        public PropertyType POLARITY_DAC8B = new PropertyType { Register = 19, Index = 7, Length = 1 };
        public PropertyType POLARITY_DAC7B = new PropertyType { Register = 19, Index = 6, Length = 1 };
        public PropertyType POLARITY_DAC6B = new PropertyType { Register = 19, Index = 5, Length = 1 };
        public PropertyType POLARITY_DAC5B = new PropertyType { Register = 19, Index = 4, Length = 1 };
        public PropertyType POLARITY_DAC4B = new PropertyType { Register = 19, Index = 3, Length = 1 };
        public PropertyType POLARITY_DAC3B = new PropertyType { Register = 19, Index = 2, Length = 1 };
        public PropertyType POLARITY_DAC2B = new PropertyType { Register = 19, Index = 1, Length = 1 };
        public PropertyType POLARITY_DAC1B = new PropertyType { Register = 19, Index = 0, Length = 1 };
        #endregion

        #region Register 20-23
        /// <summary>
        /// The 32-bit MASTER_TRIM spans registers 20 to 23, so PHASE_SHIFT can begin at 24.
        /// </summary>
        public PropertyType MASTER_TRIM = new PropertyType { Register = 20, Index = 0, Length = 32 };
        #endregion

        #region Register 24
        /// <summary>
        /// PHASE_SHIFT uses only bits 0–3 of register 24.
        /// </summary>
        public PropertyType PHASE_SHIFT = new PropertyType { Register = 24, Index = 0, Length = 4 };
        #endregion

        #region Register 25
        public PropertyType DPLL_BW_DEFAULTS = new PropertyType { Register = 25, Index = 1, Length = 1 };
        public PropertyType DPLL_BW_128X = new PropertyType { Register = 25, Index = 0, Length = 1 };
        #endregion

        #region Register 37
        /// <summary>
        /// Register 37 maps bits 5, 4, 1 and 0, with a coefficient flag and a programming flag for
        /// each of the two stages.
        /// </summary>
        public PropertyType STAGE1_PROG_COEFF_ENABLED = new PropertyType { Register = 37, Index = 5, Length = 1 };
        public PropertyType STAGE1_PROGRAMMING_ENABLED = new PropertyType { Register = 37, Index = 4, Length = 1 };
        public PropertyType STAGE2_PROG_COEFF_ENABLED = new PropertyType { Register = 37, Index = 1, Length = 1 };
        public PropertyType STAGE2_PROGRAMMING_ENABLED = new PropertyType { Register = 37, Index = 0, Length = 1 };
        #endregion

        #region Register 38-41
        /// <summary>
        /// Each stage's 32-bit coefficient field spans four registers, 38–41 for stage 1 and 42–45
        /// for stage 2.
        /// </summary>
        public PropertyType STAGE1_FIR_COEFFICIENTS = new PropertyType { Register = 38, Index = 0, Length = 32 };
        #endregion

        #region Register 42-45
        public PropertyType STAGE2_FIR_COEFFICIENTS = new PropertyType { Register = 42, Index = 0, Length = 32 };
        #endregion

        #region Register 48-71
        /// <summary>
        /// At 192 bits, the channel status data spans 24 registers, 48 through 71.
        /// </summary>
        public PropertyType SPDIF_CHANNEL_STATUS_DATA = new PropertyType { Register = 48, Index = 0, Length = 192 };
        #endregion
    }
}
