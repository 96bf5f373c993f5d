/*
 * Maps the fields of a device's system and interrupt registers, from address 0x00 to 0x22, onto
 * PropertyType descriptors that each give a register, a lowest bit (Index) and a width (Length).
 * Nothing here computes anything or reads or writes a device; the class is a table of named bit
 * positions. The interrupt fields form three blocks of identical shape, MASKP at 0x0A to 0x0D,
 * MASKN at 0x0F to 0x12 and CLEAR at 0x14 to 0x17, each five addresses after the one before. Some
 * registers carry 16 or 32 bits of fields or have a field above bit 7, so one register here can
 * span more than one address.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELNOBEX
{
    /// <summary>
    /// Fields are public and writable rather than readonly, so every instance builds its own
    /// descriptors and any holder can replace one. Declaration order follows rising register
    /// addresses.
    /// </summary>
    public class SystemRegisters
    {
        /// <summary>
        /// Register 0x00 holds SOFT_RESET at bit 7, ENABLE_2X_MODE at bit 6 and CH78_SEL at bits 4
        /// and 5. CH56_SEL, CH34_SEL and DAC_MODE_REG follow at bits 3, 2 and 1, and bit 0 has no
        /// field here.
        /// </summary>
        public PropertyType SOFT_RESET = new PropertyType
        {
            Register = 0x00,
            Index = 7,
            Length = 1
        };

        public PropertyType ENABLE_2X_MODE = new PropertyType
        {
            Register = 0x00,
            Index = 6,
            Length = 1
        };

        /// <summary>
        /// CH78_SEL is the only two-bit channel select, so it takes values 0 to 3, while CH56_SEL
        /// and CH34_SEL hold just 0 or 1.
        /// </summary>
        public PropertyType CH78_SEL = new PropertyType
        {
            Register = 0x00,
            Index = 4,
            Length = 2
        };

        public PropertyType CH56_SEL = new PropertyType
        {
            Register = 0x00,
            Index = 3,
            Length = 1

        };

        public PropertyType CH34_SEL = new PropertyType
        {
            Register = 0x00,
            Index = 2,
            Length = 1
        };

        public PropertyType DAC_MODE_REG = new PropertyType
        {
            Register = 0x00,
            Index = 1,
            Length = 1
        };

        /// <summary>
        /// Register 0x01 is filled completely by eight one-bit fields, from ENABLE_DAC at bit 7
        /// down to ENABLE_TDM_DECODE at bit 0.
        /// </summary>
        public PropertyType ENABLE_DAC = new PropertyType
        {
            Register = 0x01,
            Index = 7,
            Length = 1
        };

        public PropertyType SYNC_MODE = new PropertyType
        {
            Register = 0x01,
            Index = 6,
            Length = 1
        };

        public PropertyType QUAD_MODE = new PropertyType
        {
            Register = 0x01,
            Index = 5,
            Length = 1
        };

        public PropertyType DUAL_MODE = new PropertyType
        {
            Register = 0x01,
            Index = 4,
            Length = 1
        };

        /// <summary>
        /// The four decode enables occupy bits 3 down to 0 as separate one-bit fields, so each one
        /// addresses its own bit.
        /// </summary>
        public PropertyType ENABLE_SPDIF_DECODE = new PropertyType
        {
            Register = 0x01,
            Index = 3,
            Length = 1
        };

        public PropertyType ENABLE_DOP_DECODE = new PropertyType
        {
            Register = 0x01,
            Index = 2,
            Length = 1
        };

        public PropertyType ENABLE_DSD_DECODE = new PropertyType
        {
            Register = 0x01,
            Index = 1,
            Length = 1
        };

        public PropertyType ENABLE_TDM_DECODE = new PropertyType
        {
            Register = 0x01,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// ENABLE_NSMOD takes the upper four bits of 0x02, bits 4 to 7, for values 0 to 15. The
        /// lower four bits have no field here.
        /// </summary>
        public PropertyType ENABLE_NSMOD = new PropertyType
        {
            Register = 0x02,
            Index = 4,
            Length = 4
        };

        /// <summary>
        /// Register 0x03 splits into AUTO_FS_DETECT at bit 7, SELECT_IDAC_HALF at bit 6 and
        /// SELECT_IDAC_NUM across bits 0 to 5.
        /// </summary>
        public PropertyType AUTO_FS_DETECT = new PropertyType
        {
            Register = 0x03,
            Index = 7,
            Length = 1
        };

        public PropertyType SELECT_IDAC_HALF = new PropertyType
        {
            Register = 0x03,
            Index = 6,
            Length = 1
        };

        /// <summary>
        /// Six bits give SELECT_IDAC_NUM a range of 0 to 63.
        /// </summary>
        public PropertyType SELECT_IDAC_NUM = new PropertyType
        {
            Register = 0x03,
            Index = 0,
            Length = 6
        };

        public PropertyType SELECT_MENC_HALF = new PropertyType
        {
            Register = 0x04,
            Index = 7,
            Length = 1
        };

        /// <summary>
        /// SELECT_MENC_NUM is one bit wider than SELECT_IDAC_NUM, covering bits 0 to 6 for values 0
        /// to 127. The difference arises because 0x04 holds only the HALF flag above it, at bit 7.
        /// </summary>
        public PropertyType SELECT_MENC_NUM = new PropertyType
        {
            Register = 0x04,
            Index = 0,
            Length = 7
        };

        /// <summary>
        /// Register 0x05 is fully described: TPDF_BYPASS at bit 7, SYS_MODE_CLK_GEAR on bits 4 to
        /// 6, then four single flags at bits 3 down to 0.
        /// </summary>
        public PropertyType TPDF_BYPASS = new PropertyType
        {
            Register = 0x05,
            Index = 7,
            Length = 1
        };

        /// <summary>
        /// With three bits, SYS_MODE_CLK_GEAR takes values 0 to 7.
        /// </summary>
        public PropertyType SYS_MODE_CLK_GEAR = new PropertyType
        {
            Register = 0x05,
            Index = 4,
            Length = 3
        };

        public PropertyType RESET_DAC_FSM = new PropertyType
        {
            Register = 0x05,
            Index = 3,
            Length = 1
        };

        public PropertyType LOCK_PLL_REG = new PropertyType
        {
            Register = 0x05,
            Index = 2,
            Length = 1
        };

        public PropertyType DISABLE_ALWAYS_ON_SPI = new PropertyType
        {
            Register = 0x05,
            Index = 1,
            Length = 1
        };

        public PropertyType AUTO_FS_DETECT_BLOCK_2XMODE = new PropertyType
        {
            Register = 0x05,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// EXP_ZEROS is a 16-bit field, 0 to 65535. EXP_ONES starts at 0x08, two addresses later,
        /// which leaves 0x06 and 0x07 to this value if each address holds eight bits.
        /// </summary>
        public PropertyType EXP_ZEROS = new PropertyType
        {
            Register = 0x06,
            Index = 0,
            Length = 16
        };

        /// <summary>
        /// EXP_ONES likewise runs 16 bits, and the first mask register follows at 0x0A, again two
        /// addresses on.
        /// </summary>
        public PropertyType EXP_ONES = new PropertyType
        {
            Register = 0x08,
            Index = 0,
            Length = 16
        };

        /// <summary>
        /// The MASKP block starts here. 0x0A, 0x0B and 0x0C each hold one bit per channel for
        /// VOL_MIN, AUTOMUTE_FLAG and SS_FULL_RAMP, with channel n at Index n minus one, and 0x0D
        /// holds the status flags. CH8 at bit 7 and CH1 at bit 0 bracket each per-channel register.
        /// </summary>
        public PropertyType VOL_MIN_CH8_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 7,
            Length = 1
        };

        public PropertyType VOL_MIN_CH7_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 6,
            Length = 1
        };

        public PropertyType VOL_MIN_CH6_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 5,
            Length = 1
        };

        public PropertyType VOL_MIN_CH5_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 4,
            Length = 1
        };

        public PropertyType VOL_MIN_CH4_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 3,
            Length = 1
        };

        public PropertyType VOL_MIN_CH3_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 2,
            Length = 1
        };

        public PropertyType VOL_MIN_CH2_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 1,
            Length = 1
        };

        public PropertyType VOL_MIN_CH1_MASKP = new PropertyType
        {
            Register = 0x0A,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// The AUTOMUTE_FLAG masks at 0x0B keep the same channel-to-bit mapping, so
        /// AUTOMUTE_FLAG_CH5_MASKP is bit 4.
        /// </summary>
        public PropertyType AUTOMUTE_FLAG_CH8_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 7,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH7_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 6,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH6_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 5,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH5_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 4,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH4_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 3,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH3_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 2,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH2_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 1,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH1_MASKP = new PropertyType
        {
            Register = 0x0B,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// The SS_FULL_RAMP masks at 0x0C complete this block's three per-channel registers, again
        /// with CH1 at bit 0.
        /// </summary>
        public PropertyType SS_FULL_RAMP_CH8_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 7,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH7_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 6,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH6_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 5,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH5_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 4,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH4_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 3,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH3_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 2,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH2_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 1,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH1_MASKP = new PropertyType
        {
            Register = 0x0C,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// SRC_LOCKED_MASKP sits at Index 8, one above bits 0 to 7, which the other 0x0D fields
        /// use. The next register in use is 0x0F, leaving 0x0E between, so 0x0D is laid out here as
        /// wider than one byte.
        /// </summary>
        public PropertyType SRC_LOCKED_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 8,
            Length = 1
        };

        /// <summary>
        /// INPUT_SELECT_OVERRIDE_MASKP covers bits 6 and 7, for values 0 to 3. Together with the
        /// fields below it, it fills bits 0 to 7 of 0x0D: TDM_DATA at 5, MQA_AUTH_TRUE at 4,
        /// MQA_AUTH_STATE at 2 and 3, BCK_WS_FAIL at 1 and DOP_VALID at 0.
        /// </summary>
        public PropertyType INPUT_SELECT_OVERRIDE_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 6,
            Length = 2
        };

        public PropertyType TDM_DATA_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 5,
            Length = 1
        };

        public PropertyType MQA_AUTH_TRUE_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 4,
            Length = 1
        };

        public PropertyType MQA_AUTH_STATE_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 2,
            Length = 2
        };

        public PropertyType BCK_WS_FAIL_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 1,
            Length = 1
        };

        public PropertyType DOP_VALID_MASKP = new PropertyType
        {
            Register = 0x0D,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// The MASKN block copies the MASKP block five addresses higher: 0x0A becomes 0x0F, 0x0B
        /// becomes 0x10, 0x0C becomes 0x11 and 0x0D becomes 0x12. Every field keeps the Index and
        /// Length of its counterpart.
        /// </summary>
        public PropertyType VOL_MIN_CH8_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 7,
            Length = 1
        };

        public PropertyType VOL_MIN_CH7_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 6,
            Length = 1
        };

        public PropertyType VOL_MIN_CH6_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 5,
            Length = 1
        };

        public PropertyType VOL_MIN_CH5_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 4,
            Length = 1
        };

        public PropertyType VOL_MIN_CH4_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 3,
            Length = 1
        };

        public PropertyType VOL_MIN_CH3_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 2,
            Length = 1
        };

        public PropertyType VOL_MIN_CH2_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 1,
            Length = 1
        };

        public PropertyType VOL_MIN_CH1_MASKN = new PropertyType
        {
            Register = 0x0F,
            Index = 0,
            Length = 1

        };

        /// <summary>
        /// 0x10 is the MASKN counterpart of 0x0B, with AUTOMUTE_FLAG_CH8 again at bit 7 and CH1 at
        /// bit 0.
        /// </summary>
        public PropertyType AUTOMUTE_FLAG_CH8_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 7,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH7_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 6,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH6_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 5,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH5_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 4,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH4_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 3,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH3_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 2,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH2_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 1,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH1_MASKN = new PropertyType
        {
            Register = 0x10,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// 0x11 mirrors 0x0C bit for bit, one SS_FULL_RAMP flag per channel.
        /// </summary>
        public PropertyType SS_FULL_RAMP_CH8_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 7,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH7_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 6,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH6_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 5,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH5_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 4,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH4_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 3,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH3_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 2,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH2_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 1,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH1_MASKN = new PropertyType
        {
            Register = 0x11,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// As in 0x0D, SRC_LOCKED_MASKN is placed at Index 8, above a complete set of fields in
        /// bits 0 to 7.
        /// </summary>
        public PropertyType SRC_LOCKED_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 8,
            Length = 1
        };

        public PropertyType INPUT_SELECT_OVERRIDE_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 6,
            Length = 2
        };

        /// <summary>
        /// TDM_VALID_EDGE_MASKN holds bit 5, the position TDM_DATA_MASKP takes in 0x0D, so here the
        /// two blocks' fields pair by position rather than by name.
        /// </summary>
        public PropertyType TDM_VALID_EDGE_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 5,
            Length = 1
        };

        public PropertyType MQA_AUTH_TRUE_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 4,
            Length = 1
        };

        public PropertyType MQA_AUTH_STATE_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 2,
            Length = 2
        };

        public PropertyType BCK_WS_FAIL_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 1,
            Length = 1
        };

        public PropertyType DOP_VALID_MASKN = new PropertyType
        {
            Register = 0x12,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// The CLEAR block repeats the same shape another five addresses on, at 0x14 to 0x17.
        /// VOL_MIN_CH8_CLEAR is bit 7 of 0x14, just as VOL_MIN_CH8_MASKN is bit 7 of 0x0F.
        /// </summary>
        public PropertyType VOL_MIN_CH8_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 7,
            Length = 1
        };

        public PropertyType VOL_MIN_CH7_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 6,
            Length = 1
        };

        public PropertyType VOL_MIN_CH6_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 5,
            Length = 1
        };

        public PropertyType VOL_MIN_CH5_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 4,
            Length = 1
        };

        public PropertyType VOL_MIN_CH4_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 3,
            Length = 1
        };

        public PropertyType VOL_MIN_CH3_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 2,
            Length = 1
        };

        public PropertyType VOL_MIN_CH2_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 1,
            Length = 1
        };

        public PropertyType VOL_MIN_CH1_CLEAR = new PropertyType
        {
            Register = 0x14,
            Index = 0,
            Length = 1

        };

        /// <summary>
        /// 0x15 holds the AUTOMUTE_FLAG clear bits, with channel n at Index n minus one as in 0x0B
        /// and 0x10.
        /// </summary>
        public PropertyType AUTOMUTE_FLAG_CH8_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 7,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH7_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 6,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH6_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 5,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH5_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 4,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH4_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 3,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH3_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 2,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH2_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 1,
            Length = 1
        };

        public PropertyType AUTOMUTE_FLAG_CH1_CLEAR = new PropertyType
        {
            Register = 0x15,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// Register 0x16 sits at the place in this block that holds the SS_FULL_RAMP bits in the
        /// two mask blocks, and its fields carry the same name.
        /// </summary>
        public PropertyType SS_FULL_RAMP_CH8_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 7,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH7_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 6,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH6_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 5,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH5_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 4,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH4_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 3,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH3_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 2,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH2_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 1,
            Length = 1
        };

        public PropertyType SS_FULL_RAMP_CH1_CLEAR = new PropertyType
        {
            Register = 0x16,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// SRC_LOCKED_CLEAR repeats the Index 8 placement of its two mask counterparts.
        /// </summary>
        public PropertyType SRC_LOCKED_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 8,
            Length = 1
        };

        public PropertyType INPUT_SELECT_OVERRIDE_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 6,
            Length = 2
        };

        /// <summary>
        /// TDM_VALID_EDGE_CLEAR takes the name used in the MASKN block and the same bit 5.
        /// </summary>
        public PropertyType TDM_VALID_EDGE_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 5,
            Length = 1
        };

        public PropertyType MQA_AUTH_TRUE_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 4,
            Length = 1
        };

        public PropertyType MQA_AUTH_STATE_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 2,
            Length = 2
        };

        public PropertyType BCK_WS_FAIL_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 1,
            Length = 1
        };

        public PropertyType DOP_VALID_CLEAR = new PropertyType
        {
            Register = 0x17,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// Register 0x19 has fields only in bits 0 to 5. SRC_DPLL_BW_4X at bit 5 is the highest,
        /// and bits 6 and 7 are left without a field.
        /// </summary>
        public PropertyType SRC_DPLL_BW_4X = new PropertyType
        {
            Register = 0x19,
            Index = 5,
            Length = 1
        };

        public PropertyType SRC_FAST_LOCK = new PropertyType
        {
            Register = 0x19,
            Index = 4,
            Length = 1
        };

        public PropertyType SRC_DISABLE_AUTO_RELOCK = new PropertyType
        {
            Register = 0x19,
            Index = 3,
            Length = 1
        };

        public PropertyType SRC_RESYNC = new PropertyType
        {
            Register = 0x19,
            Index = 2,
            Length = 1
        };

        public PropertyType FIN_FLIP = new PropertyType
        {
            Register = 0x19,
            Index = 1,
            Length = 1
        };

        public PropertyType USE_DPLL = new PropertyType
        {
            Register = 0x19,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// DPLL_BW and N_DAC share 0x1A. DPLL_BW takes the top four bits, 28 to 31, for values 0 to
        /// 15, and N_DAC takes the 28 bits below, so together they fill 32 bits. The next register
        /// used is 0x1E, four addresses on.
        /// </summary>
        public PropertyType DPLL_BW = new PropertyType
        {
            Register = 0x1A,
            Index = 28,
            Length = 4
        };

        /// <summary>
        /// With Length 28, N_DAC ranges from 0 to 268,435,455 (2^28 - 1), so the value needs a type
        /// of at least 32 bits to hold.
        /// </summary>
        public PropertyType N_DAC = new PropertyType
        {
            Register = 0x1A,
            Index = 0,
            Length = 28
        };

        /// <summary>
        /// From 0x1E to 0x21 the per-channel fields number channels 0 to 7 instead of 1 to 8, and
        /// the suffix equals the Index: SOFT_RAMP_DIR_7 is bit 7 and SOFT_RAMP_DIR_0 is bit 0.
        /// </summary>
        public PropertyType SOFT_RAMP_DIR_7 = new PropertyType
        {
            Register = 0x1E,
            Index = 7,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_6 = new PropertyType
        {
            Register = 0x1E,
            Index = 6,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_5 = new PropertyType
        {
            Register = 0x1E,
            Index = 5,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_4 = new PropertyType
        {
            Register = 0x1E,
            Index = 4,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_3 = new PropertyType
        {
            Register = 0x1E,
            Index = 3,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_2 = new PropertyType
        {
            Register = 0x1E,
            Index = 2,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_1 = new PropertyType
        {
            Register = 0x1E,
            Index = 1,
            Length = 1
        };

        public PropertyType SOFT_RAMP_DIR_0 = new PropertyType
        {
            Register = 0x1E,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// The DEM_DIFF fields at 0x1F use the same zero-based suffix, with DEM_DIFF_n at bit n.
        /// </summary>
        public PropertyType DEM_DIFF_7 = new PropertyType
        {
            Register = 0x1F,
            Index = 7,
            Length = 1
        };

        public PropertyType DEM_DIFF_6 = new PropertyType
        {
            Register = 0x1F,
            Index = 6,
            Length = 1
        };

        public PropertyType DEM_DIFF_5 = new PropertyType
        {
            Register = 0x1F,
            Index = 5,
            Length = 1
        };

        public PropertyType DEM_DIFF_4 = new PropertyType
        {
            Register = 0x1F,
            Index = 4,
            Length = 1
        };

        public PropertyType DEM_DIFF_3 = new PropertyType
        {
            Register = 0x1F,
            Index = 3,
            Length = 1
        };

        public PropertyType DEM_DIFF_2 = new PropertyType
        {
            Register = 0x1F,
            Index = 2,
            Length = 1
        };

        public PropertyType DEM_DIFF_1 = new PropertyType
        {
            Register = 0x1F,
            Index = 1,
            Length = 1
        };

        public PropertyType DEM_DIFF_0 = new PropertyType
        {
            Register = 0x1F,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// SEL_DAC_PATH_n at 0x20 follows the same rule, so each register in this run holds one bit
        /// for each of eight channels.
        /// </summary>
        public PropertyType SEL_DAC_PATH_7 = new PropertyType
        {
            Register = 0x20,
            Index = 7,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_6 = new PropertyType
        {
            Register = 0x20,
            Index = 6,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_5 = new PropertyType
        {
            Register = 0x20,
            Index = 5,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_4 = new PropertyType
        {
            Register = 0x20,
            Index = 4,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_3 = new PropertyType
        {
            Register = 0x20,
            Index = 3,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_2 = new PropertyType
        {
            Register = 0x20,
            Index = 2,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_1 = new PropertyType
        {
            Register = 0x20,
            Index = 1,
            Length = 1
        };

        public PropertyType SEL_DAC_PATH_0 = new PropertyType
        {
            Register = 0x20,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// MUTE_n at 0x21 is bit n. A 1 in MUTE_3 alone matches the register value 0x08, which is 1
        /// shifted left by 3.
        /// </summary>
        public PropertyType MUTE_7 = new PropertyType
        {
            Register = 0x21,
            Index = 7,
            Length = 1
        };

        public PropertyType MUTE_6 = new PropertyType
        {
            Register = 0x21,
            Index = 6,
            Length = 1
        };

        public PropertyType MUTE_5 = new PropertyType
        {
            Register = 0x21,
            Index = 5,
            Length = 1
        };

        public PropertyType MUTE_4 = new PropertyType
        {
            Register = 0x21,
            Index = 4,
            Length = 1
        };

        public PropertyType MUTE_3 = new PropertyType
        {
            Register = 0x21,
            Index = 3,
            Length = 1
        };

        public PropertyType MUTE_2 = new PropertyType
        {
            Register = 0x21,
            Index = 2,
            Length = 1
        };

        public PropertyType MUTE_1 = new PropertyType
        {
            Register = 0x21,
            Index = 1,
            Length = 1
        };

        public PropertyType MUTE_0 = new PropertyType
        {
            Register = 0x21,
            Index = 0,
            Length = 1
        };

        /// <summary>
        /// Register 0x22 has fields only in its two low bits: BCK_WS_FAILED_CONFIG at bit 1 and
        /// DIG_OVERRIDE_DIG_EN at bit 0.
        /// </summary>
        public PropertyType BCK_WS_FAILED_CONFIG = new PropertyType
        {
            Register = 0x22,
            Index = 1,
            Length = 1
        };


        public PropertyType DIG_OVERRIDE_DIG_EN = new PropertyType
        {
            Register = 0x22,
            Index = 0,
            Length = 1
        };


    }
}
