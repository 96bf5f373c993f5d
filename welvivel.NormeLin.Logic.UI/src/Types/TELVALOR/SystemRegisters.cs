/*
 * Maps the fields at addresses 0x00 through 0x17, the lowest range in this group of classes. Each
 * field is a PropertyType whose Index is its lowest bit and whose Length is its width, so it owns
 * bits Index to Index + Length - 1. Selectors of 2 to 8 bits share bytes with single-bit flags,
 * and the fields in one byte are listed from the high bit down. One set of sixteen flag names
 * appears three times with the same bit layout, at 0x09/0x0A, 0x0B/0x0C and 0x0D/0x0E, and no
 * field uses 0x12.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    /// <summary>
    /// Instances hold these values only: each construction runs every initializer and creates a
    /// fresh set of PropertyType objects.
    /// </summary>
    public class SystemRegisters
    {
        /// <summary>
        /// Every bit of 0x00 is its own flag, from SOFT_RESET at bit 7 down to BIST_MODE at bit 0,
        /// so a write of the full byte sets all eight together.
        /// </summary>
        public   PropertyType SOFT_RESET = new PropertyType { Register = 0x00, Index = 7, Length = 1};              //0x00[7] R/W   1
        public PropertyType AO_CONFIGURE_PLL = new PropertyType { Register = 0x00, Index = 6, Length = 1};             //0x00[6] R/W   1
        public PropertyType I2C_BRIDGED       = new PropertyType { Register = 0x00, Index = 5, Length = 1};           //0x00[5]	R/W	  1
        public PropertyType MCU_CONFIGURE_PLL = new PropertyType { Register = 0x00, Index = 4, Length = 1};           //0x00[4] R/W   1
        public PropertyType DISABLE_JDET      = new PropertyType { Register = 0x00, Index = 3, Length = 1};                //0x00[3] R/W 1
        public PropertyType ENABLE_DAC        = new PropertyType { Register = 0x00, Index = 2, Length = 1};                     //0x00[2] R/W 1
        public PropertyType ENABLE_ADC        = new PropertyType { Register = 0x00, Index = 1, Length = 1};                    //0x00[1] R/W 1
        public PropertyType BIST_MODE         = new PropertyType { Register = 0x00, Index = 0, Length = 1};                                    //0x00[0] R/W 1
        /// <summary>
        /// 0x01 begins with four single-bit enables at bits 7:4, above two 2-bit clock selectors.
        /// </summary>
        public PropertyType PDM_EN            = new PropertyType { Register = 0x01, Index = 7, Length = 1};                                    //0x01[7] R/W 1
        public PropertyType ADC_EN            = new PropertyType { Register = 0x01, Index = 6, Length = 1};                                    //0x01[6]       R/W     1
        public PropertyType ADC_CLK_EN        = new PropertyType { Register = 0x01, Index = 5, Length = 1};                                    //0x01[5] R/W 1
        public PropertyType DAC_CLK_EN        = new PropertyType { Register = 0x01, Index = 4, Length = 1};                                    //0x01[4]       R/W     1
        /// <summary>
        /// DAC_CLK_SEL and ADC_CLK_SEL split the low nibble of 0x01 into two 2-bit fields, each
        /// taking 0 to 3. DAC_CLK_SEL = 2 appears in the byte as 2 &lt;&lt; 2 = 0x08.
        /// </summary>
        public PropertyType DAC_CLK_SEL       = new PropertyType { Register = 0x01, Index = 2, Length = 2};                         //0x01[3:2]     R/W     2
        public PropertyType ADC_CLK_SEL       = new PropertyType { Register = 0x01, Index = 0, Length = 2};                        //0x01[1:0]     R/W     2
        /// <summary>
        /// 0x02 maps bits 6:0 as three 2-bit fields and one single bit, and bit 7 has no field.
        /// ADC_INT_23_BIAS, at Index 5 with Length 2, covers bits 6:5.
        /// </summary>
        public PropertyType ADC_INT_23_BIAS   = new PropertyType { Register = 0x02, Index = 5, Length = 2};                      //0x02[6:5]       R/W     2
        public PropertyType ADC_INT1_SEL      = new PropertyType { Register = 0x02, Index = 3, Length = 2};                      //0x02[4:3]       R/W     2
        public PropertyType ADC_SUM_SEL       = new PropertyType { Register = 0x02, Index = 1, Length = 2};                     //0x02[2:1]         R/W     2
        public PropertyType ADC_3RD_ENB       = new PropertyType { Register = 0x02, Index = 0, Length = 1};                     //0x02[0]       R/W     1
        /// <summary>
        /// 0x03 is filled completely by fields of 3, 3 and 2 bits, starting at Index 5, 2 and 0. A
        /// 3-bit field here holds 0 to 7, so ADC_IDAC_SEL = 7 gives 7 &lt;&lt; 2 = 0x1C.
        /// </summary>
        public PropertyType ADC_COMP_SEL      = new PropertyType { Register = 0x03, Index = 5, Length = 3};                   //0x03[7:5]       R/W     3
        public PropertyType ADC_IDAC_SEL      = new PropertyType { Register = 0x03, Index = 2, Length = 3};                   //0x03[4:2]       R/W     3
        public PropertyType ADC_IDAC_VREF_SEL = new PropertyType { Register = 0x03, Index = 0, Length = 2};                       //0x03[1:0]       R/W     2
        /// <summary>
        /// Only bits 3:0 of 0x04 are mapped, as four single-bit flags.
        /// </summary>
        public PropertyType ADC_USE_STATE     = new PropertyType { Register = 0x04, Index = 3, Length = 1};                    //0x04[3]       R/W     1
        public PropertyType ADC_USE_DWA       = new PropertyType { Register = 0x04, Index = 2, Length = 1};                     //0x04[2]       R/W     1
        public PropertyType ADC_USE_DITHER    = new PropertyType { Register = 0x04, Index = 1, Length = 1};                  //0x04[1]       R/W     1
        public PropertyType ADC_DITH_EN       = new PropertyType { Register = 0x04, Index = 0, Length = 1};                     //0x04[0]       R/W     1
        public PropertyType MUX_PGA_EN        = new PropertyType { Register = 0x05, Index = 4, Length = 1};                    //0x05[4]       R/W     1
        /// <summary>
        /// MUX_PGA_INPUT_SEL takes 0 to 15 in bits 3:0, with MUX_PGA_EN at bit 4 and bits 7:5
        /// unmapped.
        /// </summary>
        public PropertyType MUX_PGA_INPUT_SEL = new PropertyType { Register = 0x05, Index = 0, Length = 4};               //0x05[3:0]       R/W     4
        /// <summary>
        /// The 6-bit gain field occupies bits 7:2 and holds 0 to 63. Its largest value, 63 &lt;&lt;
        /// 2 = 0xFC, leaves only the two bias bits below it.
        /// </summary>
        public PropertyType MUX_PGA_GAIN_SEL  = new PropertyType { Register = 0x06, Index = 2, Length = 6};            //0x06[7:2]       R/W     6
        public PropertyType MUX_PGA_BIAS_SEL  = new PropertyType { Register = 0x06, Index = 0, Length = 2};                     //0x06[1:0]       R/W     2
        /// <summary>
        /// PDB_XOSC_PDB_XCMP is one 2-bit field at bits 3:2, not two separate flags in this map.
        /// Bits 7:4 of 0x07 are unmapped.
        /// </summary>
        public PropertyType PDB_XOSC_PDB_XCMP = new PropertyType { Register = 0x07, Index = 2, Length = 2};                    //0x07[3:2]       R/W     2
        public PropertyType EN_RCOSC_BUFF     = new PropertyType { Register = 0x07, Index = 1, Length = 1};                    //0x07[1]       R/W     1
        public PropertyType EN_CLK_PLL_REF    = new PropertyType { Register = 0x07, Index = 0, Length = 1};                        //0x07[0]       R/W     1
        /// <summary>
        /// EXP_OUTPUT claims all of 0x08, with Index 0 and Length 8, so it takes values 0 to 255.
        /// </summary>
        public PropertyType EXP_OUTPUT        = new PropertyType { Register = 0x08, Index = 0, Length = 8};                        //0x08[7:0]       R/W     8
        /// <summary>
        /// The MASKP block (0x09, 0x0A), the MASKN block (0x0B, 0x0C) and the CLEAR block (0x0D,
        /// 0x0E) list the same sixteen names at the same bit positions. Each block starts two
        /// addresses after the one before it. OCP_INTERRUPT, for example, is bit 1 of 0x09, of 0x0B
        /// and of 0x0D. Adding or moving a bit in one block without the same change in the other
        /// two breaks that correspondence.
        /// </summary>
        public PropertyType DAC_DRE_DETECT1_MASKP = new PropertyType { Register = 0x09, Index = 7, Length = 1};               //0x09[7]       R/W     1
        public PropertyType DAC_AUTOMUTE2_MASKP   = new PropertyType { Register = 0x09, Index = 6, Length = 1};                 //0x09[6]       R/W     1
        public PropertyType DAC_AUTOMUTE1_MASKP   = new PropertyType { Register = 0x09, Index = 5, Length = 1};                    //0x09[5]       R/W     1
        public PropertyType DAC_VOL_MIN2_MASKP    = new PropertyType { Register = 0x09, Index = 4, Length = 1};                     //0x09[4]       R/W     1
        public PropertyType DAC_VOL_MIN1_MASKP    = new PropertyType { Register = 0x09, Index = 3, Length = 1};                     //0x09[3]       R/W     1
        public PropertyType DOP_VALID_MASKP       = new PropertyType { Register = 0x09, Index = 2, Length = 1};                     //0x09[2]       R/W     1
        public PropertyType OCP_INTERRUPT_MASKP   = new PropertyType { Register = 0x09, Index = 1, Length = 1};               //0x09[1]       R/W     1
        public PropertyType MCU_INTERRUPT_MASKP   = new PropertyType { Register = 0x09, Index = 0, Length = 1};               //0x09[0]       R/W     1
        /// <summary>
        /// The second address of each block holds the six JDET flags in bits 7:2, then SS_FULL_RAMP
        /// at bit 1 and DAC_DRE_DETECT2 at bit 0. DAC_DRE_DETECT2's partner DAC_DRE_DETECT1 sits at
        /// bit 7 of the block's first address.
        /// </summary>
        public PropertyType JDET_REF_FULLSCALE_MASKP = new PropertyType { Register = 0x0A, Index = 7, Length = 1};                   //0x0A[7]       R/W     1
        public PropertyType JDET_BD_COMP_MASKP       = new PropertyType { Register = 0x0A, Index = 6, Length = 1};                   //0x0A[6]       R/W     1
        public PropertyType JDET_MD_COMP_MASKP       = new PropertyType { Register = 0x0A, Index = 5, Length = 1};                   //0x0A[5]       R/W     1
        public PropertyType JDET_WU_DFF2_MASKP       = new PropertyType { Register = 0x0A, Index = 4, Length = 1};                     //0x0A[4]       R/W     1
        public PropertyType JDET_WU_DFF1_MASKP       = new PropertyType { Register = 0x0A, Index = 3, Length = 1};                    //0x0A[3]       R/W     1
        public PropertyType JDET_GND_COMP_MASKP      = new PropertyType { Register = 0x0A, Index = 2, Length = 1};                  //0x0A[2]       R/W     1
        public PropertyType SS_FULL_RAMP_MASKP       = new PropertyType { Register = 0x0A, Index = 1, Length = 1};                  //0x0A[1]       R/W     1
        public PropertyType DAC_DRE_DETECT2_MASKP    = new PropertyType { Register = 0x0A, Index = 0, Length = 1};                  //0x0A[0]       R/W     1
        /// <summary>
        /// MASKN starts at 0x0B = 0x09 + 2 and repeats the MASKP layout bit for bit.
        /// </summary>
        public PropertyType DAC_DRE_DETECT1_MASKN    = new PropertyType { Register = 0x0B, Index = 7, Length = 1};                  //0x0B[7]       R/W     1
        public PropertyType DAC_AUTOMUTE2_MASKN      = new PropertyType { Register = 0x0B, Index = 6, Length = 1};                    //0x0B[6]       R/W     1
        public PropertyType DAC_AUTOMUTE1_MASKN      = new PropertyType { Register = 0x0B, Index = 5, Length = 1};                    //0x0B[5]       R/W     1
        public PropertyType DAC_VOL_MIN2_MASKN       = new PropertyType { Register = 0x0B, Index = 4, Length = 1};                    //0x0B[4]       R/W     1
        public PropertyType DAC_VOL_MIN1_MASKN       = new PropertyType { Register = 0x0B, Index = 3, Length = 1};                    //0x0B[3]       R/W     1
        public PropertyType DOP_VALID_MASKN          = new PropertyType { Register = 0x0B, Index = 2, Length = 1};                    //0x0B[2]       R/W     1
        public PropertyType OCP_INTERRUPT_MASKN      = new PropertyType { Register = 0x0B, Index = 1, Length = 1};                   //0x0B[1]       R/W     1
        public PropertyType MCU_INTERRUPT_MASKN      = new PropertyType { Register = 0x0B, Index = 0, Length = 1};                     //0x0B[0]       R/W     1
        public PropertyType JDET_REF_FULLSCALE_MASKN = new PropertyType { Register = 0x0C, Index = 7, Length = 1};                   //0x0C[7]       R/W     1
        public PropertyType JDET_BD_COMP_MASKN       = new PropertyType { Register = 0x0C, Index = 6, Length = 1};                   //0x0C[6]       R/W     1
        public PropertyType JDET_MD_COMP_MASKN       = new PropertyType { Register = 0x0C, Index = 5, Length = 1};                    //0x0C[5]       R/W     1
        public PropertyType JDET_WU_DFF2_MASKN       = new PropertyType { Register = 0x0C, Index = 4, Length = 1};                     //0x0C[4]       R/W     1
        public PropertyType JDET_WU_DFF1_MASKN       = new PropertyType { Register = 0x0C, Index = 3, Length = 1};                     //0x0C[3]       R/W     1
        public PropertyType JDET_GND_COMP_MASKN      = new PropertyType { Register = 0x0C, Index = 2, Length = 1};                    //0x0C[2]       R/W     1
        public PropertyType SS_FULL_RAMP_MASKN       = new PropertyType { Register = 0x0C, Index = 1, Length = 1};                    //0x0C[1]       R/W     1
        public PropertyType DAC_DRE_DETECT2_MASKN    = new PropertyType { Register = 0x0C, Index = 0, Length = 1};                    //0x0C[0]       R/W     1
        /// <summary>
        /// CLEAR starts at 0x0D = 0x0B + 2 and repeats the same layout a third time.
        /// </summary>
        public PropertyType DAC_DRE_DETECT1_CLEAR    = new PropertyType { Register = 0x0D, Index = 7, Length = 1};                      //0x0D[7]       R/W     1
        public PropertyType DAC_AUTOMUTE2_CLEAR      = new PropertyType { Register = 0x0D, Index = 6, Length = 1};                      //0x0D[6]       R/W     1
        public PropertyType DAC_AUTOMUTE1_CLEAR      = new PropertyType { Register = 0x0D, Index = 5, Length = 1};                     //0x0D[5]       R/W     1
        public PropertyType DAC_VOL_MIN2_CLEAR       = new PropertyType { Register = 0x0D, Index = 4, Length = 1};                     //0x0D[4]       R/W     1
        public PropertyType DAC_VOL_MIN1_CLEAR       = new PropertyType { Register = 0x0D, Index = 3, Length = 1};                     //0x0D[3]       R/W     1
        public PropertyType DOP_VALID_CLEAR          = new PropertyType { Register = 0x0D, Index = 2, Length = 1};                     //0x0D[2]       R/W     1
        public PropertyType OCP_INTERRUPT_CLEAR      = new PropertyType { Register = 0x0D, Index = 1, Length = 1};                  //0x0D[1]       R/W     1
        public PropertyType MCU_INTERRUPT_CLEAR      = new PropertyType { Register = 0x0D, Index = 0, Length = 1};                   //0x0D[0]       R/W     1
        public PropertyType JDET_REF_FULLSCALE_CLEAR = new PropertyType { Register = 0x0E, Index = 7, Length = 1};                  //0x0E[7]       R/W     1
        public PropertyType JDET_BD_COMP_CLEAR       = new PropertyType { Register = 0x0E, Index = 6, Length = 1};                    //0x0E[6]       R/W     1
        public PropertyType JDET_MD_COMP_CLEAR       = new PropertyType { Register = 0x0E, Index = 5, Length = 1};                   //0x0E[5]       R/W     1
        public PropertyType JDET_WU_DFF2_CLEAR       = new PropertyType { Register = 0x0E, Index = 4, Length = 1};                   //0x0E[4]       R/W     1
        public PropertyType JDET_WU_DFF1_CLEAR       = new PropertyType { Register = 0x0E, Index = 3, Length = 1};                  //0x0E[3]       R/W     1
        public PropertyType JDET_GND_COMP_CLEAR      = new PropertyType { Register = 0x0E, Index = 2, Length = 1};                  //0x0E[2]       R/W     1
        public PropertyType SS_FULL_RAMP_CLEAR       = new PropertyType { Register = 0x0E, Index = 1, Length = 1};                   //0x0E[1]       R/W     1
        public PropertyType DAC_DRE_DETECT2_CLEAR    = new PropertyType { Register = 0x0E, Index = 0, Length = 1};                   //0x0E[0]       R/W     1
        /// <summary>
        /// 0x0F is filled by eight one-bit flags, with no multi-bit field.
        /// </summary>
        public PropertyType ENABLE_ADC_64FS          = new PropertyType { Register = 0x0F, Index = 7, Length = 1};                   //0x0F[7]       R/W     1
        public PropertyType ENABLE_DRE               = new PropertyType { Register = 0x0F, Index = 6, Length = 1};                 //0x0F[6]       R/W     1
        public PropertyType ENABLE_AUTOMUTE          = new PropertyType { Register = 0x0F, Index = 5, Length = 1};                   //0x0F[5]       R/W     1
        public PropertyType ENABLE_VC                = new PropertyType { Register = 0x0F, Index = 4, Length = 1};                    //0x0F[4]       R/W     1
        public PropertyType ENABLE_I2S_MASTER        = new PropertyType { Register = 0x0F, Index = 3, Length = 1};                   //0x0F[3]       R/W     1
        public PropertyType ENABLE_DOP_DECODE        = new PropertyType { Register = 0x0F, Index = 2, Length = 1};                  //0x0F[2]       R/W     1
        public PropertyType ENABLE_DAC_64FS          = new PropertyType { Register = 0x0F, Index = 1, Length = 1};                   //0x0F[1]       R/W     1
        public PropertyType ENABLE_FIR_2X            = new PropertyType { Register = 0x0F, Index = 0, Length = 1};                   //0x0F[0]       R/W     1
        /// <summary>
        /// 0x10 is also filled by eight one-bit flags, so a whole-byte write sets all of them.
        /// </summary>
        public PropertyType INVERT_I2S_ENC_BCK       = new PropertyType { Register = 0x10, Index = 7, Length = 1};                   //0x10[7]       R/W     1
        public PropertyType INVERT_TDM_DEC_BCK       = new PropertyType { Register = 0x10, Index = 6, Length = 1};                   //0x10[6]       R/W     1
        public PropertyType ENABLE_I2S_ENCODE        = new PropertyType { Register = 0x10, Index = 5, Length = 1};                   //0x10[5]       R/W     1
        public PropertyType ENABLE_I2S_BCK_DECODE    = new PropertyType { Register = 0x10, Index = 4, Length = 1};                  //0x10[4]       R/W     1
        public PropertyType ENABLE_SPDIF_ENCODE      = new PropertyType { Register = 0x10, Index = 3, Length = 1};                   //0x10[3]       R/W     1
        public PropertyType ENABLE_LP                = new PropertyType { Register = 0x10, Index = 2, Length = 1};                   //0x10[2]       R/W     1
        public PropertyType ENABLE_HP                = new PropertyType { Register = 0x10, Index = 1, Length = 1};                   //0x10[1]       R/W     1
        public PropertyType ENABLE_I2S_MASTER_ENCODE = new PropertyType { Register = 0x10, Index = 0, Length = 1};                   //0x10[0]       R/W     1
        /// <summary>
        /// In 0x11, bits 7:6 are unmapped. SELECT_PDM_HALF at bit 4 sits just above the 3-bit
        /// SELECT_PDM_NUM at bits 3:1, which starts one bit up because ENABLE_PDM holds bit 0. The
        /// same pattern, a one-bit HALF directly above a 3-bit NUM, recurs for MENC (bits 3 and
        /// 2:0), IDAC (7 and 6:4) and ADC (3 and 2:0).
        /// </summary>
        public PropertyType SELECT_PDM_5050          = new PropertyType { Register = 0x11, Index = 5, Length = 1};                  //0x11[5]       R/W     1
        public PropertyType SELECT_PDM_HALF          = new PropertyType { Register = 0x11, Index = 4, Length = 1};                   //0x11[4]       R/W     1
        /// <summary>
        /// With Index 1, SELECT_PDM_NUM = 5 sits in the byte as 5 &lt;&lt; 1 = 0x0A, and its
        /// largest value, 7, gives 0x0E.
        /// </summary>
        public PropertyType SELECT_PDM_NUM           = new PropertyType { Register = 0x11, Index = 1, Length = 3};                  //0x11[3:1]     R/W     3
        public PropertyType ENABLE_PDM               = new PropertyType { Register = 0x11, Index = 0, Length = 1};                  //0x11[0]       R/W     1
        /// <summary>
        /// No field uses address 0x12, so the map jumps from 0x11 to 0x13. In 0x13, bits 6:4 are
        /// unmapped.
        /// </summary>
        public PropertyType ENABLE_DSD               = new PropertyType { Register = 0x13, Index = 7, Length = 1};                  //0x13[7]       R/W     1
        public PropertyType SELECT_MENC_HALF         = new PropertyType { Register = 0x13, Index = 3, Length = 1};                   //0x13[3]       R/W     1
        public PropertyType SELECT_MENC_NUM          = new PropertyType { Register = 0x13, Index = 0, Length = 3};                  //0x13[2:0]     R/W     3
        /// <summary>
        /// 0x14 is filled completely by two HALF/NUM pairs, IDAC in the high nibble and ADC in the
        /// low nibble.
        /// </summary>
        public PropertyType SELECT_IDAC_HALF         = new PropertyType { Register = 0x14, Index = 7, Length = 1};                   //0x14[7]       R/W     1
        public PropertyType SELECT_IDAC_NUM          = new PropertyType { Register = 0x14, Index = 4, Length = 3};                   //0x14[6:4]     R/W     3
        public PropertyType SELECT_ADC_HALF          = new PropertyType { Register = 0x14, Index = 3, Length = 1};                    //0x14[3]       R/W     1
        public PropertyType SELECT_ADC_NUM           = new PropertyType { Register = 0x14, Index = 0, Length = 3};                   //0x14[2:0]      R/W     3
        /// <summary>
        /// Only bits 2:1 of 0x15 are mapped; bits 7:3 and bit 0 have no field.
        /// </summary>
        public PropertyType CP_MODE                  = new PropertyType { Register = 0x15, Index = 2, Length = 1};                  //0x15[2]       R/W     1
        public PropertyType CP_EN                    = new PropertyType { Register = 0x15, Index = 1, Length = 1};                  //0x15[1]       R/W     1
        /// <summary>
        /// CP_CLK_DIV fills all of 0x16 and takes 0 to 255.
        /// </summary>
        public PropertyType CP_CLK_DIV               = new PropertyType { Register = 0x16, Index = 0, Length = 8};                  //0x16[7:0]      R/W     8
        /// <summary>
        /// 0x17 maps bits 6:2 and bit 0, and bits 7 and 1 have no field. DRE_FORCE2 sits one bit
        /// above DRE_FORCE1, just as the numbered AUTOMUTE and VOL_MIN pairs put the 2 variant at
        /// the higher bit within their byte.
        /// </summary>
        public PropertyType FORCE_ADC_ICG_SYNC       = new PropertyType { Register = 0x17, Index = 6, Length = 1};                  //0x17[6]       R/W     1
        public PropertyType FORCE_DAC_ICG_SYNC       = new PropertyType { Register = 0x17, Index = 5, Length = 1};                  //0x17[5]       R/W     1
        public PropertyType DRE_FORCE2               = new PropertyType { Register = 0x17, Index = 4, Length = 1};                  //0x17[4]       R/W     1
        public PropertyType DRE_FORCE1               = new PropertyType { Register = 0x17, Index = 3, Length = 1};                   //0x17[3]       R/W     1
        public PropertyType FORCE_FIR_RESYNC         = new PropertyType { Register = 0x17, Index = 2, Length = 1};                   //0x17[2]       R/W     1
        /// <summary>
        /// LOAD_MB_REGISTERS at bit 0 of 0x17 is the last field in this class; GPIORegisters
        /// continues at 0x18.
        /// </summary>
        public PropertyType LOAD_MB_REGISTERS        = new PropertyType { Register = 0x17, Index = 0, Length = 1};                   //0x17[0]       R/W     1
    }
}
