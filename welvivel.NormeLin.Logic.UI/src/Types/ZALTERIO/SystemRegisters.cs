/*
 * Names the ZALTERIO system-level fields at addresses 0x00 through 0x17 as PropertyType entries,
 * each with a Register address, an Index and a Length. The class holds only data: each instance
 * builds its own entries in field initializers. The fields are public and not readonly, so a
 * caller may replace any of them. Entries within one address are listed from the highest Index
 * down. For most addresses, each entry's Index plus Length equals the Index of the entry listed
 * above it. Three addresses, 0x09, 0x0B and 0x0D, repeat one layout.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.ZALTERIO
{
    public class SystemRegisters
    {        
        /// <summary>
        /// Register 0x00 holds eight entries of Length 1, one for each Index from 7 down to 0.
        /// Register 0x01 below follows the same pattern.
        /// </summary>
        public PropertyType SOFT_RESET = new PropertyType() { Register = 0x00, Index = 7, Length = 1 };
        public PropertyType ENABLE_2X_MODE = new PropertyType() { Register = 0x00, Index = 6, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH2 = new PropertyType() { Register = 0x00, Index = 5, Length = 1 };
        public PropertyType ENABLE_ANALOG_DAC_CH1 = new PropertyType() { Register = 0x00, Index = 4, Length = 1 };
        public PropertyType ENABLE_NSMOD = new PropertyType() { Register = 0x00, Index = 3, Length = 1 };
        public PropertyType ENABLE_DAC = new PropertyType() { Register = 0x00, Index = 2, Length = 1 };
        public PropertyType AMP_MODE_REG = new PropertyType() { Register = 0x00, Index = 1, Length = 1 };
        public PropertyType BIST_MODE = new PropertyType() { Register = 0x00, Index = 0, Length = 1 };
        public PropertyType DISABLE_ALWAYS_ON_SPI = new PropertyType() { Register = 0x01, Index = 7, Length = 1 };
        public PropertyType RESET_DAC_FSM = new PropertyType() { Register = 0x01, Index = 6, Length = 1 };
        public PropertyType RESET_AMP_FSM = new PropertyType() { Register = 0x01, Index = 5, Length = 1 };
        public PropertyType RESET_CP_FSM = new PropertyType() { Register = 0x01, Index = 4, Length = 1 };
        public PropertyType DSD_SYNC_MODE = new PropertyType() { Register = 0x01, Index = 3, Length = 1 };
        public PropertyType ENABLE_DOP_DECODE = new PropertyType() { Register = 0x01, Index = 2, Length = 1 };
        public PropertyType ENABLE_DSD_DECODE = new PropertyType() { Register = 0x01, Index = 1, Length = 1 };
        public PropertyType ENABLE_TDM_DECODE = new PropertyType() { Register = 0x01, Index = 0, Length = 1 };
        /// <summary>
        /// SELECT_IDAC_NUM at Index 0 with Length 6 fills 0 to 5, which leaves 6 for
        /// SELECT_IDAC_HALF and 7 for LOCK_PLL_REG.
        /// </summary>
        public PropertyType LOCK_PLL_REG = new PropertyType() { Register = 0x02, Index = 7, Length = 1 };
        public PropertyType SELECT_IDAC_HALF = new PropertyType() { Register = 0x02, Index = 6, Length = 1 };
        public PropertyType SELECT_IDAC_NUM = new PropertyType() { Register = 0x02, Index = 0, Length = 6 };
        /// <summary>
        /// This is the same split as 0x02 but one wider: SELECT_MENC_NUM takes Length 7, covering 0
        /// to 6, and the single Index 7 entry sits on top.
        /// </summary>
        public PropertyType SELECT_MENC_HALF = new PropertyType() { Register = 0x03, Index = 7, Length = 1 };
        public PropertyType SELECT_MENC_NUM = new PropertyType() { Register = 0x03, Index = 0, Length = 7 };
        /// <summary>
        /// Registers 0x04, 0x06, 0x07 and 0x08 each carry one entry of Length 8 at Index 0, with no
        /// other entry at those addresses.
        /// </summary>
        public PropertyType CP_CLK_DIV = new PropertyType() { Register = 0x04, Index = 0, Length = 8 };
        /// <summary>
        /// Three entries share 0x05 end to end. SYS_MODE_CLK_GEAR gives 0+3=3, where
        /// FC_LN_DELAY_SEL starts. FC_LN_DELAY_SEL gives 3+3=6, where DAC_REG_DELAY_SEL starts with
        /// Length 2.
        /// </summary>
        public PropertyType DAC_REG_DELAY_SEL = new PropertyType() { Register = 0x05, Index = 6, Length = 2 };
        public PropertyType FC_LN_DELAY_SEL = new PropertyType() { Register = 0x05, Index = 3, Length = 3 };
        public PropertyType SYS_MODE_CLK_GEAR = new PropertyType() { Register = 0x05, Index = 0, Length = 3 };
        public PropertyType SS_DELAY_SM_MCP = new PropertyType() { Register = 0x06, Index = 0, Length = 8 };
        public PropertyType EXP_ZEROS = new PropertyType() { Register = 0x07, Index = 0, Length = 8 };
        public PropertyType EXP_ONES = new PropertyType() { Register = 0x08, Index = 0, Length = 8 };
        /// <summary>
        /// Index 14 with Length 2 reaches 15, the highest Index used anywhere in this class. The
        /// next address named after 0x09 is 0x0B, two above.
        /// </summary>
        public PropertyType INPUT_DATA_TYPE_MASKP = new PropertyType() { Register = 0x09, Index = 14, Length = 2 };
        /// <summary>
        /// Below INPUT_DATA_TYPE_MASKP, fourteen Length 1 entries run from Index 13 down to 0, one
        /// per flag. Each CH2 entry sits one Index above its CH1 partner.
        /// </summary>
        public PropertyType TDM_DATA_VALID_FLAG_MASKP = new PropertyType() { Register = 0x09, Index = 13, Length = 1 };
        public PropertyType CLK_AVALID_FLAG_MASKP = new PropertyType() { Register = 0x09, Index = 12, Length = 1 };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_MASKP = new PropertyType() { Register = 0x09, Index = 11, Length = 1 };
        public PropertyType BCK_WS_FAILED_FLAG_MASKP = new PropertyType() { Register = 0x09, Index = 10, Length = 1 };
        public PropertyType PLL_LOCKED_MASKP = new PropertyType() { Register = 0x09, Index = 9, Length = 1 };
        public PropertyType DOP_VALID_MASKP = new PropertyType() { Register = 0x09, Index = 8, Length = 1 };
        public PropertyType SOFT_RAMP_CH2_MASKP = new PropertyType() { Register = 0x09, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_CH1_MASKP = new PropertyType() { Register = 0x09, Index = 6, Length = 1 };
        public PropertyType DRE_FLAG_CH2_MASKP = new PropertyType() { Register = 0x09, Index = 5, Length = 1 };
        public PropertyType DRE_FLAG_CH1_MASKP = new PropertyType() { Register = 0x09, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH2_MASKP = new PropertyType() { Register = 0x09, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH1_MASKP = new PropertyType() { Register = 0x09, Index = 2, Length = 1 };
        public PropertyType VOL_MIN_CH2_MASKP = new PropertyType() { Register = 0x09, Index = 1, Length = 1 };
        public PropertyType VOL_MIN_CH1_MASKP = new PropertyType() { Register = 0x09, Index = 0, Length = 1 };
        /// <summary>
        /// 0x0B repeats the 0x09 layout entry for entry: the same fifteen entries at the same Index
        /// and Length values, named with MASKN in place of MASKP.
        /// </summary>
        public PropertyType INPUT_DATA_TYPE_MASKN = new PropertyType() { Register = 0x0B, Index = 14, Length = 2 };
        public PropertyType TDM_DATA_VALID_FLAG_MASKN = new PropertyType() { Register = 0x0B, Index = 13, Length = 1 };
        public PropertyType CLK_AVALID_FLAG_MASKN = new PropertyType() { Register = 0x0B, Index = 12, Length = 1 };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_MASKN = new PropertyType() { Register = 0x0B, Index = 11, Length = 1 };
        public PropertyType BCK_WS_FAILED_FLAG_MASKN = new PropertyType() { Register = 0x0B, Index = 10, Length = 1 };
        public PropertyType PLL_LOCKED_MASKN = new PropertyType() { Register = 0x0B, Index = 9, Length = 1 };
        public PropertyType DOP_VALID_MASKN = new PropertyType() { Register = 0x0B, Index = 8, Length = 1 };
        public PropertyType SOFT_RAMP_CH2_MASKN = new PropertyType() { Register = 0x0B, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_CH1_MASKN = new PropertyType() { Register = 0x0B, Index = 6, Length = 1 };
        public PropertyType DRE_FLAG_CH2_MASKN = new PropertyType() { Register = 0x0B, Index = 5, Length = 1 };
        public PropertyType DRE_FLAG_CH1_MASKN = new PropertyType() { Register = 0x0B, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH2_MASKN = new PropertyType() { Register = 0x0B, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH1_MASKN = new PropertyType() { Register = 0x0B, Index = 2, Length = 1 };
        public PropertyType VOL_MIN_CH2_MASKN = new PropertyType() { Register = 0x0B, Index = 1, Length = 1 };
        public PropertyType VOL_MIN_CH1_MASKN = new PropertyType() { Register = 0x0B, Index = 0, Length = 1 };
        /// <summary>
        /// 0x0D is the third copy of that layout. Its first two names drop the TYPE or FLAG word
        /// that the mask names carry, but each entry's Index and Length match its mask
        /// counterparts.
        /// </summary>
        public PropertyType INPUT_DATA_CLEAR = new PropertyType() { Register = 0x0D, Index = 14, Length = 2 };
        public PropertyType TDM_DATA_VALID_CLEAR = new PropertyType() { Register = 0x0D, Index = 13, Length = 1 };
        public PropertyType CLK_AVALID_FLAG_CLEAR = new PropertyType() { Register = 0x0D, Index = 12, Length = 1 };
        public PropertyType RWS_REFERENCE_COUNTER_FULL_FLAG_CLEAR = new PropertyType() { Register = 0x0D, Index = 11, Length = 1 };
        public PropertyType BCK_WS_FAILED_FLAG_CLEAR = new PropertyType() { Register = 0x0D, Index = 10, Length = 1 };
        public PropertyType PLL_LOCKED_CLEAR = new PropertyType() { Register = 0x0D, Index = 9, Length = 1 };
        public PropertyType DOP_VALID_CLEAR = new PropertyType() { Register = 0x0D, Index = 8, Length = 1 };
        public PropertyType SOFT_RAMP_CH2_CLEAR = new PropertyType() { Register = 0x0D, Index = 7, Length = 1 };
        public PropertyType SOFT_RAMP_CH1_CLEAR = new PropertyType() { Register = 0x0D, Index = 6, Length = 1 };
        public PropertyType DRE_FLAG_CH2_CLEAR = new PropertyType() { Register = 0x0D, Index = 5, Length = 1 };
        public PropertyType DRE_FLAG_CH1_CLEAR = new PropertyType() { Register = 0x0D, Index = 4, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH2_CLEAR = new PropertyType() { Register = 0x0D, Index = 3, Length = 1 };
        public PropertyType AUTOMUTE_FLAG_CH1_CLEAR = new PropertyType() { Register = 0x0D, Index = 2, Length = 1 };
        public PropertyType VOL_MIN_CH2_CLEAR = new PropertyType() { Register = 0x0D, Index = 1, Length = 1 };
        public PropertyType VOL_MIN_CH1_CLEAR = new PropertyType() { Register = 0x0D, Index = 0, Length = 1 };
        /// <summary>
        /// The next address named after 0x0D is 0x0F, two above, as after 0x09 and 0x0B.
        /// </summary>
        public PropertyType SS_DELAY_SM_MCP_BYPASS = new PropertyType() { Register = 0x0F, Index = 7, Length = 1 };
        public PropertyType AMP_PDB_ON_SS = new PropertyType() { Register = 0x0F, Index = 6, Length = 1 };
        public PropertyType AMP_PDB_CLK_INVALID = new PropertyType() { Register = 0x0F, Index = 5, Length = 1 };
        public PropertyType DISABLE_FBAMP = new PropertyType() { Register = 0x0F, Index = 4, Length = 1 };
        /// <summary>
        /// LDRV_TURBO_MODE_CH21 takes Index 2 and 3 with Length 2, so seven entries give 0x0F one
        /// entry for each Index from 0 to 7.
        /// </summary>
        public PropertyType LDRV_TURBO_MODE_CH21 = new PropertyType() { Register = 0x0F, Index = 2, Length = 2 };
        public PropertyType LP_DAC_REG = new PropertyType() { Register = 0x0F, Index = 1, Length = 1 };
        public PropertyType EN_FCB = new PropertyType() { Register = 0x0F, Index = 0, Length = 1 };
        /// <summary>
        /// Register 0x10 pairs each CH2 entry with a CH1 entry one Index lower, four pairs filling
        /// Index 7 down to 0.
        /// </summary>
        public PropertyType ENB_OCP_LDRV_CH2 = new PropertyType() { Register = 0x10, Index = 7, Length = 1 };
        public PropertyType ENB_OCP_LDRV_CH1 = new PropertyType() { Register = 0x10, Index = 6, Length = 1 };
        public PropertyType LDRV_LG_CH2 = new PropertyType() { Register = 0x10, Index = 5, Length = 1 };
        public PropertyType LDRV_LG_CH1 = new PropertyType() { Register = 0x10, Index = 4, Length = 1 };
        public PropertyType HIQ_LDRV_CH2 = new PropertyType() { Register = 0x10, Index = 3, Length = 1 };
        public PropertyType HIQ_LDRV_CH1 = new PropertyType() { Register = 0x10, Index = 2, Length = 1 };
        public PropertyType HB_LDRV_CH2 = new PropertyType() { Register = 0x10, Index = 1, Length = 1 };
        public PropertyType HB_LDRV_CH1 = new PropertyType() { Register = 0x10, Index = 0, Length = 1 };
        /// <summary>
        /// Index 6 of 0x11 carries no entry: FC_LN is at 7 and PDB_DAC_REG at 5.
        /// </summary>
        public PropertyType FC_LN = new PropertyType() { Register = 0x11, Index = 7, Length = 1 };
        public PropertyType PDB_DAC_REG = new PropertyType() { Register = 0x11, Index = 5, Length = 1 };
        public PropertyType AREF_PDB = new PropertyType() { Register = 0x11, Index = 4, Length = 1 };
        public PropertyType SM_MCP = new PropertyType() { Register = 0x11, Index = 3, Length = 1 };
        public PropertyType EN_MCP = new PropertyType() { Register = 0x11, Index = 2, Length = 1 };
        public PropertyType PDB_IBIAS_LDRV = new PropertyType() { Register = 0x11, Index = 1, Length = 1 };
        public PropertyType DIG_OVERRIDE_ANA_EN = new PropertyType() { Register = 0x11, Index = 0, Length = 1 };
        /// <summary>
        /// Register 0x12 uses Index 15 down to 0 with sixteen Length 1 entries. The next address
        /// named is 0x14, so 0x13 carries no entry in this class.
        /// </summary>
        public PropertyType TRIB_DAC_CH2 = new PropertyType() { Register = 0x12, Index = 15, Length = 1 };
        public PropertyType TRIB_DAC_CH1 = new PropertyType() { Register = 0x12, Index = 14, Length = 1 };
        public PropertyType PDB_DAC_REG_R = new PropertyType() { Register = 0x12, Index = 13, Length = 1 };
        public PropertyType PDB_DAC_REG_L = new PropertyType() { Register = 0x12, Index = 12, Length = 1 };
        public PropertyType EN_LDRV_LG_CH2 = new PropertyType() { Register = 0x12, Index = 11, Length = 1 };
        public PropertyType EN_LDRV_LG_CH1 = new PropertyType() { Register = 0x12, Index = 10, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH2 = new PropertyType() { Register = 0x12, Index = 9, Length = 1 };
        public PropertyType SHTOUTB_LDRV_CH1 = new PropertyType() { Register = 0x12, Index = 8, Length = 1 };
        public PropertyType PDB_FBAMP_CH2 = new PropertyType() { Register = 0x12, Index = 7, Length = 1 };
        public PropertyType PDB_FBAMP_CH1 = new PropertyType() { Register = 0x12, Index = 6, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH2 = new PropertyType() { Register = 0x12, Index = 5, Length = 1 };
        public PropertyType EN_LDRV_OUT_CH1 = new PropertyType() { Register = 0x12, Index = 4, Length = 1 };
        public PropertyType EN_LDRV_CH2 = new PropertyType() { Register = 0x12, Index = 3, Length = 1 };
        public PropertyType EN_LDRV_CH1 = new PropertyType() { Register = 0x12, Index = 2, Length = 1 };
        public PropertyType SHTINB_LDRV_CH2 = new PropertyType() { Register = 0x12, Index = 1, Length = 1 };
        public PropertyType SHTINB_LDRV_CH1 = new PropertyType() { Register = 0x12, Index = 0, Length = 1 };
        /// <summary>
        /// Register 0x14 again holds eight Length 1 entries, Index 7 to 0, in CH2/CH1 pairs.
        /// </summary>
        public PropertyType MUTE_DAC_CH2 = new PropertyType() { Register = 0x14, Index = 7, Length = 1 };
        public PropertyType MUTE_DAC_CH1 = new PropertyType() { Register = 0x14, Index = 6, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH2 = new PropertyType() { Register = 0x14, Index = 5, Length = 1 };
        public PropertyType SEL_DAC_PATH_CH1 = new PropertyType() { Register = 0x14, Index = 4, Length = 1 };
        public PropertyType DEM_DIFF_CH2 = new PropertyType() { Register = 0x14, Index = 3, Length = 1 };
        public PropertyType DEM_DIFF_CH1 = new PropertyType() { Register = 0x14, Index = 2, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH2 = new PropertyType() { Register = 0x14, Index = 1, Length = 1 };
        public PropertyType SOFT_RAMP_DIR_CH1 = new PropertyType() { Register = 0x14, Index = 0, Length = 1 };
        /// <summary>
        /// Three Length 2 entries at Index 6, 4 and 2 fill 2 through 7 of 0x15, and the two Length
        /// 1 entries take 1 and 0.
        /// </summary>
        public PropertyType FB_DIV_LOAD_SCALE = new PropertyType() { Register = 0x15, Index = 6, Length = 2 };
        public PropertyType BCK_WS_FAILED_CONFIG = new PropertyType() { Register = 0x15, Index = 4, Length = 2 };
        public PropertyType CLK_AVALID_CONFIG = new PropertyType() { Register = 0x15, Index = 2, Length = 2 };
        public PropertyType FORCE_EN_DATAPATH = new PropertyType() { Register = 0x15, Index = 1, Length = 1 };
        public PropertyType DIG_OVERRIDE_DIG_EN = new PropertyType() { Register = 0x15, Index = 0, Length = 1 };
        /// <summary>
        /// In 0x16, FB_DIV_TUNING_MODE at 1 with Length 2 ends before RWS_REF_CNT_SEL at 3.
        /// RWS_REF_CNT_SEL with Length 3 ends before CLEAR_CLK_REF_CNT at 6, so the five entries
        /// cover 0 to 7.
        /// </summary>
        public PropertyType TPDF_BYPASS = new PropertyType() { Register = 0x16, Index = 7, Length = 1 };
        public PropertyType CLEAR_CLK_REF_CNT = new PropertyType() { Register = 0x16, Index = 6, Length = 1 };
        public PropertyType RWS_REF_CNT_SEL = new PropertyType() { Register = 0x16, Index = 3, Length = 3 };
        public PropertyType FB_DIV_TUNING_MODE = new PropertyType() { Register = 0x16, Index = 1, Length = 2 };
        public PropertyType ENABLE_FBDIV_TUNE = new PropertyType() { Register = 0x16, Index = 0, Length = 1 };
        /// <summary>
        /// 0x17 ends the table. FB_DIV_TARGET_SCALE at Index 0 with Length 6 fills 0 to 5, below
        /// the two Length 1 entries at 7 and 6.
        /// </summary>
        public PropertyType FORCE_PLL_LOCK = new PropertyType() { Register = 0x17, Index = 7, Length = 1 };
        public PropertyType FORCE_ACLK_VALID = new PropertyType() { Register = 0x17, Index = 6, Length = 1 };
        public PropertyType FB_DIV_TARGET_SCALE = new PropertyType() { Register = 0x17, Index = 0, Length = 6 };
    }
}
