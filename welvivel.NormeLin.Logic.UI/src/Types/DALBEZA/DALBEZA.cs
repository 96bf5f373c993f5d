/*
 * Describes where each control and status field of the DALBEZA map sits: a start address, the
 * lowest bit (Index) and a width in bits (Length). Nothing in these classes reads or writes a
 * device. Register057Bank holds one ReadWriteRegisters and one ReadOnlyRegisters. Each of those
 * builds its own descriptor objects in field initializers, so two bank instances never share a
 * descriptor. Writable fields run from address 0 to 60 and status fields from 64 to 75, and no
 * address appears in both classes. A field wider than a byte also takes the following addresses,
 * and the next entry starts just past them.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.DALBEZA
{
    /// <summary>
    /// Writable fields of the DALBEZA map. Registers 0-14 are one byte each, and their fields fill
    /// bits 0-7 with no field crossing into the next address.
    /// </summary>
    public class ReadWriteRegisters
    {
        /// <summary>
        /// Index 4 with Length 4 takes bits 4-7 of address 0. A raw byte of 0x5A gives 0x5 here and
        /// leaves 0xA for the three entries below: CLK_GEAR at bits 2-3 reads 0b10 = 2, BIST_MODE
        /// at bit 1 reads 1, and SOFT_RESET at bit 0 reads 0.
        /// </summary>
        public PropertyType OSC_DRV = new PropertyType() { Register = 0, Index = 4, Length = 4 };
        public PropertyType CLK_GEAR = new PropertyType() { Register = 0, Index = 2, Length = 2 };
        public PropertyType BIST_MODE = new PropertyType() { Register = 0, Index = 1, Length = 1 };
        public PropertyType SOFT_RESET = new PropertyType() { Register = 0, Index = 0, Length = 1 };
        /// <summary>
        /// Four 2-bit fields share address 1 at bits 6-7, 4-5, 2-3 and 0-1, each holding 0-3.
        /// Setting one of them must change only its own two bits and keep the other six as they
        /// were.
        /// </summary>
        public PropertyType SERIAL_LENGTH = new PropertyType() { Register = 1, Index = 6, Length = 2 };
        public PropertyType SERIAL_MODE = new PropertyType() { Register = 1, Index = 4, Length = 2 };
        public PropertyType AUTO_SELECT = new PropertyType() { Register = 1, Index = 2, Length = 2 };
        public PropertyType INPUT_SELECT = new PropertyType() { Register = 1, Index = 0, Length = 2 };
        /// <summary>
        /// Address 2 has 2-bit fields at both ends (bits 6-7 and 0-1, with CH2_MIX_SEL at bits 2-3)
        /// and single flags at bits 5 and 4, which fills all eight bits.
        /// </summary>
        public PropertyType AUTOMUTE_CONFIG = new PropertyType() { Register = 2, Index = 6, Length = 2 };
        public PropertyType ANALOG_AUTOMUTE = new PropertyType() { Register = 2, Index = 5, Length = 1 };
        public PropertyType AUTOMUTE_TIMER_FAST = new PropertyType() { Register = 2, Index = 4, Length = 1 };
        public PropertyType CH2_MIX_SEL = new PropertyType() { Register = 2, Index = 2, Length = 2 };
        public PropertyType CH1_MIX_SEL = new PropertyType() { Register = 2, Index = 0, Length = 2 };
        /// <summary>
        /// Bits 7, 6 and 5 are single flags and ANALOG_VOLUME_MAIN fills bits 0-4, so its values
        /// run from 0 to 31. ANALOG_VOLUME_SECONDARY at address 9 has the same five-bit width.
        /// </summary>
        public PropertyType ANALOG_USE_SECONDARY = new PropertyType() { Register = 3, Index = 7, Length = 1 };
        public PropertyType ENABLE_DETECTS = new PropertyType() { Register = 3, Index = 6, Length = 1 };
        public PropertyType ANALOG_1DB_ENB = new PropertyType() { Register = 3, Index = 5, Length = 1 };
        public PropertyType ANALOG_VOLUME_MAIN = new PropertyType() { Register = 3, Index = 0, Length = 5 };
        /// <summary>
        /// AUTOMUTE_TIME takes all of address 4 (0-255). AUTOMUTE_LEVEL at address 5 has Length 7,
        /// so it tops out at 127 and bit 7 of that address has no entry.
        /// </summary>
        public PropertyType AUTOMUTE_TIME = new PropertyType() { Register = 4, Index = 0, Length = 8 };
        public PropertyType AUTOMUTE_LEVEL = new PropertyType() { Register = 5, Index = 0, Length = 7 };
        /// <summary>
        /// Address 6 holds a 4-bit scale in bits 4-7 (0-15), one flag at bit 3 and a 3-bit rate in
        /// bits 0-2 (0-7).
        /// </summary>
        public PropertyType DITHER_SCALE = new PropertyType() { Register = 6, Index = 4, Length = 4 };
        public PropertyType DOP_ENABLE = new PropertyType() { Register = 6, Index = 3, Length = 1 };
        public PropertyType VOLUME_RATE = new PropertyType() { Register = 6, Index = 0, Length = 3 };
        /// <summary>
        /// FILTER_SHAPE's three bits give eight values, 0-7. Address 7 names only bits 5-7, 4, 3
        /// and 0, so bits 1 and 2 have no entry in this class.
        /// </summary>
        public PropertyType FILTER_SHAPE = new PropertyType() { Register = 7, Index = 5, Length = 3 };
        public PropertyType BYPASS_STAGE_1 = new PropertyType() { Register = 7, Index = 4, Length = 1 };
        public PropertyType BYPASS_OSF = new PropertyType() { Register = 7, Index = 3, Length = 1 };
        public PropertyType MUTE = new PropertyType() { Register = 7, Index = 0, Length = 1 };
        /// <summary>
        /// Both 4-bit GPIO fields share address 8: GPIO2_CFG in the high nibble and GPIO1_CGF in
        /// the low one, each 0-15.
        /// </summary>
        public PropertyType GPIO2_CFG = new PropertyType() { Register = 8, Index = 4, Length = 4 };
        public PropertyType GPIO1_CGF = new PropertyType() { Register = 8, Index = 0, Length = 4 };
        public PropertyType ANALOG_VOLUME_SECONDARY = new PropertyType() { Register = 9, Index = 0, Length = 5 };
        /// <summary>
        /// Address 10 is fully named: a flag at bit 7, a 2-bit divider at bits 5-6, a flag at bit 4
        /// and a 4-bit LOCK_SPEED at bits 0-3.
        /// </summary>
        public PropertyType MASTER_MODE = new PropertyType() { Register = 10, Index = 7, Length = 1 };
        public PropertyType MASTER_DIV = new PropertyType() { Register = 10, Index = 5, Length = 2 };
        public PropertyType FS128_MODE = new PropertyType() { Register = 10, Index = 4, Length = 1 };
        public PropertyType LOCK_SPEED = new PropertyType() { Register = 10, Index = 0, Length = 4 };
        /// <summary>
        /// Address 11 names bits 7, 4-6, 3, 2 and 0, and bit 1 has no entry. OC_SD_GAIN's Length 3
        /// allows 0-7.
        /// </summary>
        public PropertyType OC_SD_EN = new PropertyType() { Register = 11, Index = 7, Length = 1 };
        public PropertyType OC_SD_GAIN = new PropertyType() { Register = 11, Index = 4, Length = 3 };
        public PropertyType DSD_1024 = new PropertyType() { Register = 11, Index = 3, Length = 1 };
        public PropertyType MASTER_MODE_DIV64 = new PropertyType() { Register = 11, Index = 2, Length = 1 };
        public PropertyType NSMOD_GAIN = new PropertyType() { Register = 11, Index = 0, Length = 1 };
        /// <summary>
        /// Address 12 splits into two nibbles, DPLL_BW_SERIAL above DPLL_BW_DSD, each 0-15.
        /// </summary>
        public PropertyType DPLL_BW_SERIAL = new PropertyType() { Register = 12, Index = 4, Length = 4 };
        public PropertyType DPLL_BW_DSD = new PropertyType() { Register = 12, Index = 0, Length = 4 };
        /// <summary>
        /// Address 13 has four single flags at bits 7-4 above a 4-bit PHASE_SHIFT in bits 0-3.
        /// </summary>
        public PropertyType NSMOD_DITHER_BYPASS = new PropertyType() { Register = 13, Index = 7, Length = 1 };
        public PropertyType BYPASS_THD = new PropertyType() { Register = 13, Index = 6, Length = 1 };
        public PropertyType NO_DITHER = new PropertyType() { Register = 13, Index = 5, Length = 1 };
        public PropertyType MONO_MODE = new PropertyType() { Register = 13, Index = 4, Length = 1 };
        public PropertyType PHASE_SHIFT = new PropertyType() { Register = 13, Index = 0, Length = 4 };
        /// <summary>
        /// Address 14 has three single flags at bits 7-5 and a 5-bit SOFT_START_TIME in bits 0-4
        /// (0-31). This is the last address laid out as one byte with fields only in bits 0-7.
        /// </summary>
        public PropertyType SOFT_START = new PropertyType() { Register = 14, Index = 7, Length = 1 };
        public PropertyType SOFT_START_ON_LOCK = new PropertyType() { Register = 14, Index = 6, Length = 1 };
        public PropertyType SOFT_START_TYPE = new PropertyType() { Register = 14, Index = 5, Length = 1 };
        public PropertyType SOFT_START_TIME = new PropertyType() { Register = 14, Index = 0, Length = 5 };
        /// <summary>
        /// Index 8 with Length 8 reaches bits 8-15, so this entry treats address 15 as the start of
        /// a 16-bit value spanning 15 and 16. VOLUME_2 holds bits 0-7 of the same value. No entry
        /// starts at 16, and the next begins at 17.
        /// </summary>
        public PropertyType VOLUME_1
            = new PropertyType() { Register = 15, Index = 8, Length = 8 };
        public PropertyType VOLUME_2
            = new PropertyType() { Register = 15, Index = 0, Length = 8 };
        /// <summary>
        /// Length 32 covers four addresses, 17 through 20, which is why the next entry starts at
        /// 21.
        /// </summary>
        public PropertyType MASTER_TRIM
            = new PropertyType() { Register = 17, Index = 0, Length = 32 };
        /// <summary>
        /// Four 2-bit fields fill address 21 at bits 6-7, 4-5, 2-3 and 0-1.
        /// </summary>
        public PropertyType GPIO_INPUT_SEL2
            = new PropertyType() { Register = 21, Index = 6, Length = 2 };
        public PropertyType GPIO_INPUT_SEL1
            = new PropertyType() { Register = 21, Index = 4, Length = 2 };
        public PropertyType ABG_TUNE_2V
            = new PropertyType() { Register = 21, Index = 2, Length = 2 };
        public PropertyType ABG_TUNE_1V
            = new PropertyType() { Register = 21, Index = 0, Length = 2 };
        /// <summary>
        /// Each THD compensation value is 16 bits, so C2 takes 22-23 and C3 takes 24-25. The
        /// second-channel pair at 53 and 55 uses the same widths and likewise fills 53-56.
        /// </summary>
        public PropertyType THD_COMP_C2
            = new PropertyType() { Register = 22, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C3
            = new PropertyType() { Register = 24, Index = 0, Length = 16 };
        public PropertyType CP_SS_DELAY
            = new PropertyType() { Register = 26, Index = 0, Length = 8 };
        /// <summary>
        /// Address 27 names bits 7, 6 and 0-3 as single flags, and bits 4 and 5 have no entry.
        /// </summary>
        public PropertyType ASRC_EN
            = new PropertyType() { Register = 27, Index = 7, Length = 1 };
        public PropertyType AVC_SEL
            = new PropertyType() { Register = 27, Index = 6, Length = 1 };
        public PropertyType CH1_VOLUME
            = new PropertyType() { Register = 27, Index = 3, Length = 1 };
        public PropertyType LATCH_VOLUME
            = new PropertyType() { Register = 27, Index = 2, Length = 1 };
        public PropertyType FIN_FLIP
            = new PropertyType() { Register = 27, Index = 1, Length = 1 };
        public PropertyType BYPASS_IIR
            = new PropertyType() { Register = 27, Index = 0, Length = 1 };
        /// <summary>
        /// INVERT_GPIO covers bits 6-7 as one 2-bit field, AUTO_CLK_GEAR sits at bit 2 and
        /// MAX_CLK_GEAR at bits 0-1. Bits 3-5 of address 29 have no entry.
        /// </summary>
        public PropertyType INVERT_GPIO
            = new PropertyType() { Register = 29, Index = 6, Length = 2 };
        public PropertyType AUTO_CLK_GEAR
            = new PropertyType() { Register = 29, Index = 2, Length = 1 };
        public PropertyType MAX_CLK_GEAR
            = new PropertyType() { Register = 29, Index = 0, Length = 2 };
        /// <summary>
        /// Indexes 14, 12 and 0 with Lengths 2, 2 and 12 fill bits 0-15 exactly, so these three
        /// fields form one 16-bit value over addresses 30 and 31. FSYNC_DIV's 12 bits allow 0-4095.
        /// </summary>
        public PropertyType FSYNC_CLK_SEL
            = new PropertyType() { Register = 30, Index = 14, Length = 2 };
        public PropertyType FSYNC_SEL
            = new PropertyType() { Register = 30, Index = 12, Length = 2 };
        public PropertyType FSYNC_DIV
            = new PropertyType() { Register = 30, Index = 0, Length = 12 };
        /// <summary>
        /// In address 32, AMP_MODE_GPIO (Index 3, Length 2) covers bits 3-4 and AMP_MODE_DEFAULT
        /// covers bits 0-1. Bits 2 and 5 have no entry.
        /// </summary>
        public PropertyType AMP_PDB_SS
            = new PropertyType() { Register = 32, Index = 7, Length = 1 };
        public PropertyType SS_DELAY_ENB
            = new PropertyType() { Register = 32, Index = 6, Length = 1 };
        public PropertyType AMP_MODE_GPIO
            = new PropertyType() { Register = 32, Index = 3, Length = 2 };
        public PropertyType AMP_MODE_DEFAULT
            = new PropertyType() { Register = 32, Index = 0, Length = 2 };
        /// <summary>
        /// Eight single-bit entries fill address 33 from bit 7 down to bit 0.
        /// </summary>
        public PropertyType OCR_SD_MASK
            = new PropertyType() { Register = 33, Index = 7, Length = 1 };
        public PropertyType OCL_SD_MASK
            = new PropertyType() { Register = 33, Index = 6, Length = 1 };
        public PropertyType OCR_P_MASK
            = new PropertyType() { Register = 33, Index = 5, Length = 1 };
        public PropertyType OCL_P_MASK
            = new PropertyType() { Register = 33, Index = 4, Length = 1 };
        public PropertyType OCR_N_MASK
            = new PropertyType() { Register = 33, Index = 3, Length = 1 };
        public PropertyType OCL_N_MASK
            = new PropertyType() { Register = 33, Index = 2, Length = 1 };
        public PropertyType AUTOMUTE_MASK
            = new PropertyType() { Register = 33, Index = 1, Length = 1 };
        public PropertyType LOCK_MASK
            = new PropertyType() { Register = 33, Index = 0, Length = 1 };
        /// <summary>
        /// NCO_NUM's 32 bits span addresses 34-37, and IO_WK at 38 uses only bits 0-4 (0-31).
        /// </summary>
        public PropertyType NCO_NUM
            = new PropertyType() { Register = 34, Index = 0, Length = 32 };
        public PropertyType IO_WK
            = new PropertyType() { Register = 38, Index = 0, Length = 5 };
        /// <summary>
        /// COEFF_STAGE is the top bit of address 40 and COEFF_ADDR the lower seven, so the address
        /// field runs 0-127.
        /// </summary>
        public PropertyType COEFF_STAGE
            = new PropertyType() { Register = 40, Index = 7, Length = 1 };
        public PropertyType COEFF_ADDR
            = new PropertyType() { Register = 40, Index = 0, Length = 7 };
        /// <summary>
        /// The 24-bit coefficient spans 41-43. Its readback, PROG_COEFF_OUT at 73 in
        /// ReadOnlyRegisters, has the same 24-bit width.
        /// </summary>
        public PropertyType PROG_COEFF_DATA
            = new PropertyType() { Register = 41, Index = 0, Length = 24 };
        /// <summary>
        /// Address 44 names only bits 0-2, each a single flag, and bits 3-7 have no entry.
        /// </summary>
        public PropertyType EVEN_STAGE2_COEFF
            = new PropertyType() { Register = 44, Index = 2, Length = 1 };
        public PropertyType PROG_COEFF_WE
            = new PropertyType() { Register = 44, Index = 1, Length = 1 };
        public PropertyType PROG_COEFF_EN
            = new PropertyType() { Register = 44, Index = 0, Length = 1 };
        /// <summary>
        /// Seven single-bit entries cover bits 7 down to 1 of address 45, and bit 0 has no entry.
        /// </summary>
        public PropertyType ENAUX
            = new PropertyType() { Register = 45, Index = 7, Length = 1 };
        public PropertyType AREG_PDB
            = new PropertyType() { Register = 45, Index = 6, Length = 1 };
        public PropertyType ENHPA
            = new PropertyType() { Register = 45, Index = 5, Length = 1 };
        public PropertyType CPH_ENS
            = new PropertyType() { Register = 45, Index = 4, Length = 1 };
        public PropertyType CPH_ENW
            = new PropertyType() { Register = 45, Index = 3, Length = 1 };
        public PropertyType APDB
            = new PropertyType() { Register = 45, Index = 2, Length = 1 };
        public PropertyType CP_CLK_SEL
            = new PropertyType() { Register = 45, Index = 1, Length = 1 };
        /// <summary>
        /// Eight single-bit entries fill all of address 46, and the same holds for address 47
        /// below.
        /// </summary>
        public PropertyType DIG_OVER_EN
            = new PropertyType() { Register = 46, Index = 7, Length = 1 };
        public PropertyType LOW_ORDER
            = new PropertyType() { Register = 46, Index = 6, Length = 1 };
        public PropertyType LOW_POWER
            = new PropertyType() { Register = 46, Index = 5, Length = 1 };
        public PropertyType LOW_POWER_CLK_GEAR
            = new PropertyType() { Register = 46, Index = 4, Length = 1 };
        public PropertyType LOW_POWER_CP_CLK
            = new PropertyType() { Register = 46, Index = 3, Length = 1 };
        public PropertyType SEL1V
            = new PropertyType() { Register = 46, Index = 2, Length = 1 };
        public PropertyType SHTOUTB
            = new PropertyType() { Register = 46, Index = 1, Length = 1 };
        public PropertyType SHTINB
            = new PropertyType() { Register = 46, Index = 0, Length = 1 };
        public PropertyType ENFCB
            = new PropertyType() { Register = 47, Index = 7, Length = 1 };
        public PropertyType ENCP_OE
            = new PropertyType() { Register = 47, Index = 6, Length = 1 };
        public PropertyType ENAUX_OE
            = new PropertyType() { Register = 47, Index = 5, Length = 1 };
        public PropertyType CPL_ENS
            = new PropertyType() { Register = 47, Index = 4, Length = 1 };
        public PropertyType CPL_ENW
            = new PropertyType() { Register = 47, Index = 3, Length = 1 };
        public PropertyType SEL3V3_PS
            = new PropertyType() { Register = 47, Index = 2, Length = 1 };
        public PropertyType ENSM_PS
            = new PropertyType() { Register = 47, Index = 1, Length = 1 };
        public PropertyType SEL3V3_CPH
            = new PropertyType() { Register = 47, Index = 0, Length = 1 };
        /// <summary>
        /// Bits 7 to 2 of address 48 are single flags, and STATE3_CTRL_SEL takes bits 0-1.
        /// </summary>
        public PropertyType LBHPH_REG
            = new PropertyType() { Register = 48, Index = 7, Length = 1 };
        public PropertyType ENHPA_OUT
            = new PropertyType() { Register = 48, Index = 6, Length = 1 };
        public PropertyType AMP_PDB_ON_OC
            = new PropertyType() { Register = 48, Index = 5, Length = 1 };
        public PropertyType CP_BYPASS_SS2
            = new PropertyType() { Register = 48, Index = 4, Length = 1 };
        public PropertyType HPA_HIQ
            = new PropertyType() { Register = 48, Index = 3, Length = 1 };
        public PropertyType ENABLE_SEPARATE_THD_COMP
            = new PropertyType() { Register = 48, Index = 2, Length = 1 };
        public PropertyType STATE3_CTRL_SEL
            = new PropertyType() { Register = 48, Index = 0, Length = 2 };
        /// <summary>
        /// The two 12-bit thresholds make one 24-bit value over addresses 49-51: MAX in bits 12-23
        /// and MIN in bits 0-11. Each ranges 0-4095, and the next entry starts at 52.
        /// </summary>
        public PropertyType CLK_GEAR_MAX_THRESH
            = new PropertyType() { Register = 49, Index = 12, Length = 12 };
        public PropertyType CLK_GEAR_MIN_THRESH
            = new PropertyType() { Register = 49, Index = 0, Length = 12 };
        public PropertyType CP_SS2_DELAY
            = new PropertyType() { Register = 52, Index = 0, Length = 8 };
        public PropertyType THD_COMP_C2_CH2
            = new PropertyType() { Register = 53, Index = 0, Length = 16 };
        public PropertyType THD_COMP_C3_CH2
            = new PropertyType() { Register = 55, Index = 0, Length = 16 };
        /// <summary>
        /// Address 57 has flags at bits 7, 6 and 5, a 4-bit CG_DECAY_RATE in bits 1-4 (0-15) and
        /// CG_ENABLE at bit 0.
        /// </summary>
        public PropertyType CG_CPH_PS
            = new PropertyType() { Register = 57, Index = 7, Length = 1 };
        public PropertyType CG_ABG_TUNE
            = new PropertyType() { Register = 57, Index = 6, Length = 1 };
        public PropertyType CG_UNLATCH_ON_MUTE
            = new PropertyType() { Register = 57, Index = 5, Length = 1 };
        public PropertyType CG_DECAY_RATE
            = new PropertyType() { Register = 57, Index = 1, Length = 4 };
        public PropertyType CG_ENABLE
            = new PropertyType() { Register = 57, Index = 0, Length = 1 };
        /// <summary>
        /// CG_LATCH_MODE is the top bit of address 58, and CG_DECAY_DELAY's seven bits run 0-127.
        /// </summary>
        public PropertyType CG_LATCH_MODE
            = new PropertyType() { Register = 58, Index = 7, Length = 1 };
        public PropertyType CG_DECAY_DELAY
            = new PropertyType() { Register = 58, Index = 0, Length = 7 };
        public PropertyType CG_THRESHOLD
            = new PropertyType() { Register = 59, Index = 0, Length = 8 };
        /// <summary>
        /// QUANTIZER_SIZE fills address 60, the highest writable address in this class.
        /// </summary>
        public PropertyType QUANTIZER_SIZE
            = new PropertyType() { Register = 60, Index = 0, Length = 8 };
    }

    /// <summary>
    /// Status fields of the DALBEZA map, starting at address 64.
    /// </summary>
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// CHIP_ID takes bits 2-7 of address 64, leaving the two status flags in bits 1 and 0. A
        /// raw 0x8E would give CHIP_ID 0x23, AUTOMUTE_STATUS 1 and LOCK_STATUS 0.
        /// </summary>
        public PropertyType CHIP_ID
            = new PropertyType() { Register = 64, Index = 2, Length = 6 };
        public PropertyType AUTOMUTE_STATUS
            = new PropertyType() { Register = 64, Index = 1, Length = 1 };
        public PropertyType LOCK_STATUS
            = new PropertyType() { Register = 64, Index = 0, Length = 1 };
        /// <summary>
        /// Address 65 is fully named: four single flags at bits 7-4, CLK_GEAR_R at bits 2-3 and the
        /// two GPIO levels at bits 1 and 0. CLK_GEAR_R uses the same Index and Length as the
        /// writable CLK_GEAR at address 0.
        /// </summary>
        public PropertyType OCBR_P
            = new PropertyType() { Register = 65, Index = 7, Length = 1 };
        public PropertyType OCBL_P
            = new PropertyType() { Register = 65, Index = 6, Length = 1 };
        public PropertyType OCBR_N
            = new PropertyType() { Register = 65, Index = 5, Length = 1 };
        public PropertyType OCBL_N
            = new PropertyType() { Register = 65, Index = 4, Length = 1 };
        public PropertyType CLK_GEAR_R
            = new PropertyType() { Register = 65, Index = 2, Length = 2 };
        public PropertyType GPIO2
            = new PropertyType() { Register = 65, Index = 1, Length = 1 };
        public PropertyType GPIO1
            = new PropertyType() { Register = 65, Index = 0, Length = 1 };
        /// <summary>
        /// DPLL_NUM's 32 bits span addresses 66-69.
        /// </summary>
        public PropertyType DPLL_NUM
            = new PropertyType() { Register = 66, Index = 0, Length = 32 };
        /// <summary>
        /// Address 70 has flags at bits 7 and 6, a 4-bit BIST_FINISH at bits 1-4 and BIST_FAIL at
        /// bit 0. Bit 5 has no entry.
        /// </summary>
        public PropertyType DAC_STARTUP
            = new PropertyType() { Register = 70, Index = 7, Length = 1 };
        public PropertyType LOWFI_STARTUP
            = new PropertyType() { Register = 70, Index = 6, Length = 1 };
        public PropertyType BIST_FINISH
            = new PropertyType() { Register = 70, Index = 1, Length = 4 };
        public PropertyType BIST_FAIL
            = new PropertyType() { Register = 70, Index = 0, Length = 1 };
        /// <summary>
        /// OC_SD_MUTE takes bits 6-7 of address 72 and single flags follow at bits 5, 4, 3, 1 and
        /// 0. Bit 2 has no entry.
        /// </summary>
        public PropertyType OC_SD_MUTE
            = new PropertyType() { Register = 72, Index = 6, Length = 2 };
        public PropertyType AUTOMUTE_STATUS_CH2
            = new PropertyType() { Register = 72, Index = 5, Length = 1 };
        public PropertyType AUTOMUTE_STATUS_CH1
            = new PropertyType() { Register = 72, Index = 4, Length = 1 };
        public PropertyType DOP_VALID
            = new PropertyType() { Register = 72, Index = 3, Length = 1 };
        public PropertyType I2S_SELECT
            = new PropertyType() { Register = 72, Index = 1, Length = 1 };
        public PropertyType DSD_SELECT
            = new PropertyType() { Register = 72, Index = 0, Length = 1 };
        /// <summary>
        /// PROG_COEFF_OUT spans 73-75, the last status address, with the same 24-bit width as
        /// PROG_COEFF_DATA.
        /// </summary>
        public PropertyType PROG_COEFF_OUT
            = new PropertyType() { Register = 73, Index = 0, Length = 24 };
    }

    /// <summary>
    /// Groups the two DALBEZA banks. Both are created when the object is constructed.
    /// </summary>
    public class Register057Bank
    {
        /// <summary>
        /// The setter lets a caller swap in another ReadWriteRegisters. Code that kept the earlier
        /// instance keeps reading that instance's own descriptors, not the new ones.
        /// </summary>
        public ReadWriteRegisters ReadWriteRegisters { get; set; } = new ReadWriteRegisters();
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }
}
