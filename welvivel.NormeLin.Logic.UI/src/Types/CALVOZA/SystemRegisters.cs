/*
 * Describes where each field of the CALVOZA system registers sits, as one PropertyType per field
 * holding a register number, the field's lowest bit and its width. Nothing here reads or writes
 * hardware; the class only records the three numbers a caller needs to find and mask a field. Each
 * field gets its own PropertyType, built when a SystemRegisters is created. The members are public
 * fields that are not readonly, so a caller can replace or change one at run time. Fields that
 * share a register must not overlap, and the bits they leave free stay unnamed.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.CALVOZA
{
    /// <summary>
    /// Maps each CALVOZA system register field to its location. Register is the register number,
    /// Index is the lowest bit of the field, and Length is its width in bits. For example,
    /// DAC_CLK_SEL (Index 2, Length 2) covers bits 3 and 2, which gives the mask 0x0C.
    /// </summary>
    public class SystemRegisters
    {
        /// <summary>
        /// Register 0 holds single-bit flags in bit 7 and in bits 5 down to 0. Bit 6 has no entry,
        /// so the OR of all the masks in this group is 0xBF and bit 6 stays outside it.
        /// </summary>
        public PropertyType SOFT_RESET = new PropertyType() { Register = 0, Index = 7, Length = 1 };
        public PropertyType I2C_BRIDGED = new PropertyType() { Register = 0, Index = 5, Length = 1 };
        public PropertyType MCU_CONFIGURE_PLL = new PropertyType() { Register = 0, Index = 4, Length = 1 };
        public PropertyType DISABLE_JDET = new PropertyType() { Register = 0, Index = 3, Length = 1 };
        public PropertyType ENABLE_DAC = new PropertyType() { Register = 0, Index = 2, Length = 1 };
        public PropertyType ENABLE_ADC = new PropertyType() { Register = 0, Index = 1, Length = 1 };
        public PropertyType BIST_MODE = new PropertyType() { Register = 0, Index = 0, Length = 1 };
        /// <summary>
        /// Register 1 is fully covered: four flags take bits 7 to 4 (together 0xF0), then two 2-bit
        /// selects take bits 3-2 (0x0C) and 1-0 (0x03), and these add up to 0xFF.
        /// </summary>
        public PropertyType PDM_EN = new PropertyType() { Register = 1, Index = 7, Length = 1 };
        public PropertyType ADC_EN = new PropertyType() { Register = 1, Index = 6, Length = 1 };
        public PropertyType ADC_CLK_EN = new PropertyType() { Register = 1, Index = 5, Length = 1 };
        public PropertyType DAC_CLK_EN = new PropertyType() { Register = 1, Index = 4, Length = 1 };
        public PropertyType DAC_CLK_SEL = new PropertyType() { Register = 1, Index = 2, Length = 2 };
        /// <summary>
        /// ADC_CLK_SEL starts at bit 0, so its value needs no shift: mask 0x03, values 0 to 3.
        /// </summary>
        public PropertyType ADC_CLK_SEL = new PropertyType() { Register = 1, Index = 0, Length = 2 };
        /// <summary>
        /// Register 2 leaves bit 7 unnamed. ADC_INT_23_BIAS at Index 5, Length 2 spans bits 6 and 5
        /// (mask 0x60), so a value of 3 is stored as 3 &lt;&lt; 5 = 0x60.
        /// </summary>
        public PropertyType ADC_INT_23_BIAS = new PropertyType() { Register = 2, Index = 5, Length = 2 };
        public PropertyType ADC_INT1_SEL = new PropertyType() { Register = 2, Index = 3, Length = 2 };
        public PropertyType ADC_SUM_SEL = new PropertyType() { Register = 2, Index = 1, Length = 2 };
        public PropertyType ADC_3RD_ENB = new PropertyType() { Register = 2, Index = 0, Length = 1 };
        /// <summary>
        /// Register 3 packs two 3-bit selects and one 2-bit select into all eight bits:
        /// ADC_COMP_SEL is bits 7-5 (mask 0xE0), ADC_IDAC_SEL is bits 4-2 (mask 0x1C) and
        /// ADC_IDAC_VREF_SEL is bits 1-0 (mask 0x03). A 3-bit field takes values 0 to 7, and
        /// writing 5 to ADC_IDAC_SEL gives 5 &lt;&lt; 2 = 0x14.
        /// </summary>
        public PropertyType ADC_COMP_SEL = new PropertyType() { Register = 3, Index = 5, Length = 3 };
        public PropertyType ADC_IDAC_SEL = new PropertyType() { Register = 3, Index = 2, Length = 3 };
        public PropertyType ADC_IDAC_VREF_SEL = new PropertyType() { Register = 3, Index = 0, Length = 2 };
        /// <summary>
        /// Register 4 uses only its low four bits, one flag each.
        /// </summary>
        public PropertyType ADC_USE_STATE = new PropertyType() { Register = 4, Index = 3, Length = 1 };
        public PropertyType ADC_USE_DWA = new PropertyType() { Register = 4, Index = 2, Length = 1 };
        public PropertyType ADC_USE_DITHER = new PropertyType() { Register = 4, Index = 1, Length = 1 };
        public PropertyType ADC_DITH_EN = new PropertyType() { Register = 4, Index = 0, Length = 1 };
        /// <summary>
        /// MUX_PGA_EN sits just above the 4-bit MUX_PGA_INPUT_SEL (bits 3-0, mask 0x0F), so the two
        /// together use bits 4 to 0 of register 5.
        /// </summary>
        public PropertyType MUX_PGA_EN = new PropertyType() { Register = 5, Index = 4, Length = 1 };
        public PropertyType MUX_PGA_INPUT_SEL = new PropertyType() { Register = 5, Index = 0, Length = 4 };
        /// <summary>
        /// MUX_PGA_GAIN_SEL has Index 2 and Length 6, which gives bits 7 to 2, mask 0xFC and values
        /// 0 to 63. A gain of 10 is written as 10 &lt;&lt; 2 = 0x28, which leaves the two bias bits
        /// below it free.
        /// </summary>
        public PropertyType MUX_PGA_GAIN_SEL = new PropertyType() { Register = 6, Index = 2, Length = 6 };
        public PropertyType MUX_PGA_BIAS_SEL = new PropertyType() { Register = 6, Index = 0, Length = 2 };
        /// <summary>
        /// EXP_OUTPUT is 16 bits wide from bit 0, mask 0xFFFF, so this register needs a width of at
        /// least 16 bits. Registers 9, 11 and 13 likewise use bit indexes up to 15.
        /// </summary>
        public PropertyType EXP_OUTPUT = new PropertyType() { Register = 7, Index = 0, Length = 16 };
        /// <summary>
        /// Registers 9, 11 and 13 share one bit layout: the same sixteen sources occupy bits 15
        /// down to 0 in the same order, and the suffix MASKP, MASKN or CLEAR names the register.
        /// OCP_INTERRUPT, for example, is at Index 1 in all three, mask 0x0002. Adding or moving a
        /// source therefore means changing all three groups alike.
        /// </summary>
        public PropertyType JDET_REF_FULLSCALE_MASKP = new PropertyType() { Register = 9, Index = 15, Length = 1 };
        public PropertyType JDET_BD_COMP_MASKP = new PropertyType() { Register = 9, Index = 14, Length = 1 };
        public PropertyType JDET_MD_COMP_MASKP = new PropertyType() { Register = 9, Index = 13, Length = 1 };
        public PropertyType JDET_WU_DFF2_MASKP = new PropertyType() { Register = 9, Index = 12, Length = 1 };
        public PropertyType JDET_WU_DFF1_MASKP = new PropertyType() { Register = 9, Index = 11, Length = 1 };
        public PropertyType JDET_GND_COMP_MASKP = new PropertyType() { Register = 9, Index = 10, Length = 1 };
        public PropertyType SS_FULL_RAMP_MASKP = new PropertyType() { Register = 9, Index = 9, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_MASKP = new PropertyType() { Register = 9, Index = 8, Length = 1 };
        public PropertyType DAC_DRE_DETECT1_MASKP = new PropertyType() { Register = 9, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_MASKP = new PropertyType() { Register = 9, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_MASKP = new PropertyType() { Register = 9, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_MASKP = new PropertyType() { Register = 9, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_MASKP = new PropertyType() { Register = 9, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_MASKP = new PropertyType() { Register = 9, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_MASKP = new PropertyType() { Register = 9, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_MASKP = new PropertyType() { Register = 9, Index = 0, Length = 1 };
        /// <summary>
        /// Same bit order as the register 9 group; only the register number and the suffix differ.
        /// </summary>
        public PropertyType JDET_REF_FULLSCALE_MASKN = new PropertyType() { Register = 11, Index = 15, Length = 1 };
        public PropertyType JDET_BD_COMP_MASKN = new PropertyType() { Register = 11, Index = 14, Length = 1 };
        public PropertyType JDET_MD_COMP_MASKN = new PropertyType() { Register = 11, Index = 13, Length = 1 };
        public PropertyType JDET_WU_DFF2_MASKN = new PropertyType() { Register = 11, Index = 12, Length = 1 };
        public PropertyType JDET_WU_DFF1_MASKN = new PropertyType() { Register = 11, Index = 11, Length = 1 };
        public PropertyType JDET_GND_COMP_MASKN = new PropertyType() { Register = 11, Index = 10, Length = 1 };
        public PropertyType SS_FULL_RAMP_MASKN = new PropertyType() { Register = 11, Index = 9, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_MASKN = new PropertyType() { Register = 11, Index = 8, Length = 1 };
        public PropertyType DAC_DRE_DETECT1_MASKN = new PropertyType() { Register = 11, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_MASKN = new PropertyType() { Register = 11, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_MASKN = new PropertyType() { Register = 11, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_MASKN = new PropertyType() { Register = 11, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_MASKN = new PropertyType() { Register = 11, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_MASKN = new PropertyType() { Register = 11, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_MASKN = new PropertyType() { Register = 11, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_MASKN = new PropertyType() { Register = 11, Index = 0, Length = 1 };
        /// <summary>
        /// Same layout again in register 13. Setting every CLEAR field at once would touch all
        /// sixteen bits, mask 0xFFFF.
        /// </summary>
        public PropertyType JDET_REF_FULLSCALE_CLEAR = new PropertyType() { Register = 13, Index = 15, Length = 1 };
        public PropertyType JDET_BD_COMP_CLEAR = new PropertyType() { Register = 13, Index = 14, Length = 1 };
        public PropertyType JDET_MD_COMP_CLEAR = new PropertyType() { Register = 13, Index = 13, Length = 1 };
        public PropertyType JDET_WU_DFF2_CLEAR = new PropertyType() { Register = 13, Index = 12, Length = 1 };
        public PropertyType JDET_WU_DFF1_CLEAR = new PropertyType() { Register = 13, Index = 11, Length = 1 };
        public PropertyType JDET_GND_COMP_CLEAR = new PropertyType() { Register = 13, Index = 10, Length = 1 };
        public PropertyType SS_FULL_RAMP_CLEAR = new PropertyType() { Register = 13, Index = 9, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_CLEAR = new PropertyType() { Register = 13, Index = 8, Length = 1 };
        public PropertyType DAC_DRE_DETECT1_CLEAR = new PropertyType() { Register = 13, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_CLEAR = new PropertyType() { Register = 13, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_CLEAR = new PropertyType() { Register = 13, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_CLEAR = new PropertyType() { Register = 13, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_CLEAR = new PropertyType() { Register = 13, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_CLEAR = new PropertyType() { Register = 13, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_CLEAR = new PropertyType() { Register = 13, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_CLEAR = new PropertyType() { Register = 13, Index = 0, Length = 1 };
        /// <summary>
        /// Registers 15 and 16 each hold eight single-bit flags that fill bits 7 to 0, so each
        /// field's mask is 1 &lt;&lt; Index. ENABLE_I2S_MASTER at Index 3, for example, is 0x08.
        /// </summary>
        public PropertyType ENABLE_ADC_64FS = new PropertyType() { Register = 15, Index = 7, Length = 1 };
        public PropertyType ENABLE_DRE = new PropertyType() { Register = 15, Index = 6, Length = 1 };
        public PropertyType ENABLE_AUTOMUTE = new PropertyType() { Register = 15, Index = 5, Length = 1 };
        public PropertyType ENABLE_VC = new PropertyType() { Register = 15, Index = 4, Length = 1 };
        public PropertyType ENABLE_I2S_MASTER = new PropertyType() { Register = 15, Index = 3, Length = 1 };
        public PropertyType ENABLE_DOP_DECODE = new PropertyType() { Register = 15, Index = 2, Length = 1 };
        public PropertyType ENABLE_DAC_64FS = new PropertyType() { Register = 15, Index = 1, Length = 1 };
        public PropertyType ENABLE_FIR_2X = new PropertyType() { Register = 15, Index = 0, Length = 1 };
        public PropertyType INVERT_I2S_ENC_BCK = new PropertyType() { Register = 16, Index = 7, Length = 1 };
        public PropertyType INVERT_TDM_DEC_BCK = new PropertyType() { Register = 16, Index = 6, Length = 1 };
        public PropertyType ENABLE_I2S_ENCODE = new PropertyType() { Register = 16, Index = 5, Length = 1 };
        public PropertyType ENABLE_I2S_BCK_DECODE = new PropertyType() { Register = 16, Index = 4, Length = 1 };
        public PropertyType ENABLE_SPDIF_ENCODE = new PropertyType() { Register = 16, Index = 3, Length = 1 };
        public PropertyType ENABLE_LP = new PropertyType() { Register = 16, Index = 2, Length = 1 };
        public PropertyType ENABLE_HP = new PropertyType() { Register = 16, Index = 1, Length = 1 };
        public PropertyType ENABLE_I2S_MASTER_ENCODE = new PropertyType() { Register = 16, Index = 0, Length = 1 };
        /// <summary>
        /// Register 17 uses bits 5 to 0. SELECT_PDM_NUM at Index 1, Length 3 covers bits 3-1 (mask
        /// 0x0E), between SELECT_PDM_HALF at bit 4 and ENABLE_PDM at bit 0, and a value of 4 is
        /// stored as 4 &lt;&lt; 1 = 0x08.
        /// </summary>
        public PropertyType SELECT_PDM_5050 = new PropertyType() { Register = 17, Index = 5, Length = 1 };
        public PropertyType SELECT_PDM_HALF = new PropertyType() { Register = 17, Index = 4, Length = 1 };
        public PropertyType SELECT_PDM_NUM = new PropertyType() { Register = 17, Index = 1, Length = 3 };
        public PropertyType ENABLE_PDM = new PropertyType() { Register = 17, Index = 0, Length = 1 };
        /// <summary>
        /// Register 19 names bits 7, 3 and 2-0; bits 6 to 4 have no entry.
        /// </summary>
        public PropertyType ENABLE_DSD = new PropertyType() { Register = 19, Index = 7, Length = 1 };
        public PropertyType SELECT_MENC_HALF = new PropertyType() { Register = 19, Index = 3, Length = 1 };
        public PropertyType SELECT_MENC_NUM = new PropertyType() { Register = 19, Index = 0, Length = 3 };
        /// <summary>
        /// Register 20 holds two HALF/NUM pairs of the same shape, a flag above a 3-bit number. The
        /// IDAC pair uses bit 7 and bits 6-4 (mask 0x70), and the ADC pair uses bit 3 and bits 2-0
        /// (mask 0x07).
        /// </summary>
        public PropertyType SELECT_IDAC_HALF = new PropertyType() { Register = 20, Index = 7, Length = 1 };
        public PropertyType SELECT_IDAC_NUM = new PropertyType() { Register = 20, Index = 4, Length = 3 };
        public PropertyType SELECT_ADC_HALF = new PropertyType() { Register = 20, Index = 3, Length = 1 };
        public PropertyType SELECT_ADC_NUM = new PropertyType() { Register = 20, Index = 0, Length = 3 };
        /// <summary>
        /// Register 21 names only bits 2 and 1.
        /// </summary>
        public PropertyType CP_STRONG_EN = new PropertyType() { Register = 21, Index = 2, Length = 1 };
        public PropertyType CP_EN = new PropertyType() { Register = 21, Index = 1, Length = 1 };
        /// <summary>
        /// CP_CLK_DIV fills all of register 22, mask 0xFF, values 0 to 255.
        /// </summary>
        public PropertyType CP_CLK_DIV = new PropertyType() { Register = 22, Index = 0, Length = 8 };
        /// <summary>
        /// Register 23 names bits 4, 3, 2 and 0; bit 1 has no entry.
        /// </summary>
        public PropertyType DRE_FORCE2 = new PropertyType() { Register = 23, Index = 4, Length = 1 };
        public PropertyType DRE_FORCE1 = new PropertyType() { Register = 23, Index = 3, Length = 1 };
        public PropertyType FORCE_FIR_RESYNC = new PropertyType() { Register = 23, Index = 2, Length = 1 };
        public PropertyType LOAD_MB_REGISTERS = new PropertyType() { Register = 23, Index = 0, Length = 1 };
    }
}
