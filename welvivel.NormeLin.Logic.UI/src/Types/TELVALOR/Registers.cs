/*
 * Describes fields of a device's register map as PropertyType entries, each giving a Register
 * address with an Index and a Length. ReadOnlyRegisters covers addresses 0xC0 through 0xE4, and
 * VirtualRegisters adds three entries at 0xFD to 0xFF. Register081Bank gathers these two groups
 * and eight more into one object. Code elsewhere can reach any entry through a path such as
 * bank.ReadOnlyRegisters.PLL_LOCKED. Nothing here reads or writes a device; the classes only hold
 * the address, position and width numbers for each field.
 */
using System;



namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    /// <summary>
    /// Every entry is a public, non-readonly instance field. Each new ReadOnlyRegisters therefore
    /// builds its own PropertyType objects. Replacing or editing an entry changes only that
    /// instance, not other banks. Several entries can share one Register value and differ only in
    /// Index.
    /// </summary>
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// PLL_LOCKED and CHIP_ID_R share 0xC0. CHIP_ID_R has Index 0 and Length 2, and PLL_LOCKED
        /// has Index 2, so together they cover positions 0 to 2 with no overlap.
        /// </summary>
        public PropertyType PLL_LOCKED = new PropertyType { Register = 0xC0, Index = 2, Length = 1 };
        public PropertyType CHIP_ID_R = new PropertyType { Register = 0xC0, Index = 0, Length = 2 };
        /// <summary>
        /// Entries wider than eight are followed by a gap in the addresses used here. For example,
        /// REV_ID at 0xC1 has Length 16, and the next entry is at 0xC3, so 0xC2 is left unused.
        /// Keep such gaps in mind when adding entries.
        /// </summary>
        public PropertyType REV_ID = new PropertyType { Register = 0xC1, Index = 0, Length = 16 };
        public PropertyType EXP_INPUT_R = new PropertyType { Register = 0xC3, Index = 0, Length = 8 };
        /// <summary>
        /// Registers 0xC4 and 0xC6 use the same names at the same indexes, with a _STATE or _SOURCE
        /// suffix. For example, DAC_AUTOMUTE1 is Index 5 in both. The pair 0xC5 and 0xC7 follows
        /// the same pattern, so a change to one side should be matched on the other.
        /// </summary>
        public PropertyType DAC_DRE_DETECT1_STATE = new PropertyType { Register = 0xC4, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_STATE = new PropertyType { Register = 0xC4, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_STATE = new PropertyType { Register = 0xC4, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_STATE = new PropertyType { Register = 0xC4, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_STATE = new PropertyType { Register = 0xC4, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_STATE = new PropertyType { Register = 0xC4, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_STATE = new PropertyType { Register = 0xC4, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_STATE = new PropertyType { Register = 0xC4, Index = 0, Length = 1 };
        public PropertyType JDET_REF_FULLSCALE_STATE = new PropertyType { Register = 0xC5, Index = 7, Length = 1 };
        public PropertyType JDET_BD_COMP_STATE = new PropertyType { Register = 0xC5, Index = 6, Length = 1 };
        public PropertyType JDET_MD_COMP_STATE = new PropertyType { Register = 0xC5, Index = 5, Length = 1 };
        public PropertyType JDET_WU_DFF2_STATE = new PropertyType { Register = 0xC5, Index = 4, Length = 1 };
        public PropertyType JDET_WU_DFF1_STATE = new PropertyType { Register = 0xC5, Index = 3, Length = 1 };
        public PropertyType JDET_GND_COMP_STATE = new PropertyType { Register = 0xC5, Index = 2, Length = 1 };
        public PropertyType SS_FULL_RAMP_STATE = new PropertyType { Register = 0xC5, Index = 1, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_STATE = new PropertyType { Register = 0xC5, Index = 0, Length = 1 };
        /// <summary>
        /// The _SOURCE entries at 0xC6 and 0xC7 mirror the _STATE layout at 0xC4 and 0xC5 index by
        /// index.
        /// </summary>
        public PropertyType DAC_DRE_DETECT1_SOURCE = new PropertyType { Register = 0xC6, Index = 7, Length = 1 };
        public PropertyType DAC_AUTOMUTE2_SOURCE = new PropertyType { Register = 0xC6, Index = 6, Length = 1 };
        public PropertyType DAC_AUTOMUTE1_SOURCE = new PropertyType { Register = 0xC6, Index = 5, Length = 1 };
        public PropertyType DAC_VOL_MIN2_SOURCE = new PropertyType { Register = 0xC6, Index = 4, Length = 1 };
        public PropertyType DAC_VOL_MIN1_SOURCE = new PropertyType { Register = 0xC6, Index = 3, Length = 1 };
        public PropertyType DOP_VALID_SOURCE = new PropertyType { Register = 0xC6, Index = 2, Length = 1 };
        public PropertyType OCP_INTERRUPT_SOURCE = new PropertyType { Register = 0xC6, Index = 1, Length = 1 };
        public PropertyType MCU_INTERRUPT_SOURCE = new PropertyType { Register = 0xC6, Index = 0, Length = 1 };
        public PropertyType JDET_REF_FULLSCALE_SOURCE = new PropertyType { Register = 0xC7, Index = 7, Length = 1 };
        public PropertyType JDET_BD_COMP_SOURCE = new PropertyType { Register = 0xC7, Index = 6, Length = 1 };
        public PropertyType JDET_MD_COMP_SOURCE = new PropertyType { Register = 0xC7, Index = 5, Length = 1 };
        public PropertyType JDET_WU_DFF2_SOURCE = new PropertyType { Register = 0xC7, Index = 4, Length = 1 };
        public PropertyType JDET_WU_DFF1_SOURCE = new PropertyType { Register = 0xC7, Index = 3, Length = 1 };
        public PropertyType JDET_GND_COMP_SOURCE = new PropertyType { Register = 0xC7, Index = 2, Length = 1 };
        public PropertyType SS_FULL_RAMP_SOURCE = new PropertyType { Register = 0xC7, Index = 1, Length = 1 };
        public PropertyType DAC_DRE_DETECT2_SOURCE = new PropertyType { Register = 0xC7, Index = 0, Length = 1 };
        /// <summary>
        /// GPIO1 through GPIO8 fill 0xC8 from Index 0 up to Index 7, with GPIO8 at the top.
        /// </summary>
        public PropertyType GPIO8_I_R = new PropertyType { Register = 0xC8, Index = 7, Length = 1 };
        public PropertyType GPIO7_I_R = new PropertyType { Register = 0xC8, Index = 6, Length = 1 };
        public PropertyType GPIO6_I_R = new PropertyType { Register = 0xC8, Index = 5, Length = 1 };
        public PropertyType GPIO5_I_R = new PropertyType { Register = 0xC8, Index = 4, Length = 1 };
        public PropertyType GPIO4_I_R = new PropertyType { Register = 0xC8, Index = 3, Length = 1 };
        public PropertyType GPIO3_I_R = new PropertyType { Register = 0xC8, Index = 2, Length = 1 };
        public PropertyType GPIO2_I_R = new PropertyType { Register = 0xC8, Index = 1, Length = 1 };
        public PropertyType GPIO1_I_R = new PropertyType { Register = 0xC8, Index = 0, Length = 1 };
        /// <summary>
        /// GPIO9 through GPIO12 continue at 0xC9 from Index 0, so only Index 0 to 3 of that
        /// register are used.
        /// </summary>
        public PropertyType GPIO12_I_R = new PropertyType { Register = 0xC9, Index = 3, Length = 1 };
        public PropertyType GPIO11_I_R = new PropertyType { Register = 0xC9, Index = 2, Length = 1 };
        public PropertyType GPIO10_I_R = new PropertyType { Register = 0xC9, Index = 1, Length = 1 };
        public PropertyType GPIO9_I_R = new PropertyType { Register = 0xC9, Index = 0, Length = 1 };
        /// <summary>
        /// The left and right readback entries alternate down from Index 3 to Index 0 in 0xCA.
        /// </summary>
        public PropertyType HPA_NLIMIT_READBACK_L = new PropertyType { Register = 0xCA, Index = 3, Length = 1 };
        public PropertyType HPA_PLIMIT_READBACK_L = new PropertyType { Register = 0xCA, Index = 2, Length = 1 };
        public PropertyType HPA_NLIMIT_READBACK_R = new PropertyType { Register = 0xCA, Index = 1, Length = 1 };
        public PropertyType HPA_PLIMIT_READBACK_R = new PropertyType { Register = 0xCA, Index = 0, Length = 1 };
        public PropertyType OCR_INT_SOURCE = new PropertyType { Register = 0xCB, Index = 5, Length = 1 };
        public PropertyType OCL_INT_SOURCE = new PropertyType { Register = 0xCB, Index = 4, Length = 1 };
        public PropertyType OCP_RN = new PropertyType { Register = 0xCB, Index = 3, Length = 1 };
        public PropertyType OCP_RP = new PropertyType { Register = 0xCB, Index = 2, Length = 1 };
        public PropertyType OCP_LN = new PropertyType { Register = 0xCB, Index = 1, Length = 1 };
        public PropertyType OCP_LP = new PropertyType { Register = 0xCB, Index = 0, Length = 1 };
        public PropertyType DOP_VALID_READ = new PropertyType { Register = 0xCC, Index = 6, Length = 1 };
        public PropertyType SS_RAMPED_DOWN = new PropertyType { Register = 0xCC, Index = 5, Length = 1 };
        public PropertyType SS_RAMPED_UP = new PropertyType { Register = 0xCC, Index = 4, Length = 1 };
        /// <summary>
        /// VOL_MIN and AUTOMUTE each have Length 2. They sit at Index 2 and Index 0, so together
        /// they fill positions 0 to 3 of 0xCC.
        /// </summary>
        public PropertyType VOL_MIN = new PropertyType { Register = 0xCC, Index = 2, Length = 2 };
        public PropertyType AUTOMUTE = new PropertyType { Register = 0xCC, Index = 0, Length = 2 };
        public PropertyType DRE_DETECT2 = new PropertyType { Register = 0xCD, Index = 3, Length = 1 };
        public PropertyType DRE_DETECT1 = new PropertyType { Register = 0xCD, Index = 2, Length = 1 };
        public PropertyType DRE_SELECT2 = new PropertyType { Register = 0xCD, Index = 1, Length = 1 };
        public PropertyType DRE_SELECT1 = new PropertyType { Register = 0xCD, Index = 0, Length = 1 };
        /// <summary>
        /// DATA_OUT_CHB has Length 24, and the next entry is at 0xD1, leaving 0xCF and 0xD0 unused
        /// here.
        /// </summary>
        public PropertyType DATA_OUT_CHB = new PropertyType { Register = 0xCE, Index = 0, Length = 24 };
        /// <summary>
        /// JDET_REF_HOLD and JDET_REF both have Length 6. JDET_REF_HOLD starts at Index 8, so
        /// positions 8 to 13 stay clear of JDET_REF at 0 to 5 and of JDET_TIP_COMP_R at 6.
        /// </summary>
        public PropertyType JDET_REF_HOLD = new PropertyType { Register = 0xD1, Index = 8, Length = 6 };
        public PropertyType JDET_TIP_COMP_R = new PropertyType { Register = 0xD1, Index = 6, Length = 1 };
        public PropertyType JDET_REF = new PropertyType { Register = 0xD1, Index = 0, Length = 6 };
        public PropertyType PLL_CP_PDB_READ = new PropertyType { Register = 0xD3, Index = 7, Length = 1 };
        public PropertyType PLL_VCO_PDB_READ = new PropertyType { Register = 0xD3, Index = 6, Length = 1 };
        public PropertyType PLL_VCO_BIAS_SEL_READ = new PropertyType { Register = 0xD3, Index = 0, Length = 5 };
        /// <summary>
        /// 0xD4 has entries with Index values up to 23. PLL_CLK_IN_DIV_READ at Index 12 with Length
        /// 9 ends below PLL_LOW_BW_READ at 22, and PLL_CLK_FB_DIV_READ at 0 with Length 12 ends
        /// just below Index 12. The next address used is 0xD8.
        /// </summary>
        public PropertyType PLL_BYPASS_READ = new PropertyType { Register = 0xD4, Index = 23, Length = 1 };
        public PropertyType PLL_LOW_BW_READ = new PropertyType { Register = 0xD4, Index = 22, Length = 1 };
        public PropertyType PLL_CLK_IN_DIV_READ = new PropertyType { Register = 0xD4, Index = 12, Length = 9 };
        public PropertyType PLL_CLK_FB_DIV_READ = new PropertyType { Register = 0xD4, Index = 0, Length = 12 };
        /// <summary>
        /// Index 14 with Length 2 takes positions 14 and 15. The next entry, at Index 12 with
        /// Length 2, stops at 13.
        /// </summary>
        public PropertyType PLL_PFD_DELAY_SEL_READ = new PropertyType { Register = 0xD8, Index = 14, Length = 2 };
        public PropertyType PLL_SEL_CLK_IN_READ = new PropertyType { Register = 0xD8, Index = 12, Length = 2 };
        public PropertyType PLL_CP_BIAS_SEL_READ = new PropertyType { Register = 0xD8, Index = 9, Length = 2 };
        public PropertyType CLK_48M_ENB_SOF_DECODER_READ = new PropertyType { Register = 0xDA, Index = 5, Length = 1 };
        public PropertyType CLK_48M_ENB_LOCK_READ = new PropertyType { Register = 0xDA, Index = 4, Length = 1 };
        public PropertyType CLK_48M_ENB_CLK_VCO_DIV4_READ = new PropertyType { Register = 0xDA, Index = 3, Length = 1 };
        public PropertyType CLK_48M_ENB_CLOCK_SMOOTH_READ = new PropertyType { Register = 0xDA, Index = 2, Length = 1 };
        public PropertyType CLK_48M_ENB_CLK_IFLOCK_READ = new PropertyType { Register = 0xDA, Index = 1, Length = 1 };
        public PropertyType CLK_48M_ENB_BOUNDS_READ = new PropertyType { Register = 0xDA, Index = 0, Length = 1 };
        public PropertyType CLK_48M_CLK_SEL_FORCE_READ = new PropertyType { Register = 0xDB, Index = 7, Length = 1 };
        public PropertyType CLK_48M_CLK_SEL_READ = new PropertyType { Register = 0xDB, Index = 5, Length = 2 };
        public PropertyType CLK_48M_GPIO_SDB_READ = new PropertyType { Register = 0xDB, Index = 2, Length = 1 };
        public PropertyType CLK_48M_LOOPBACK_READ = new PropertyType { Register = 0xDB, Index = 1, Length = 1 };
        public PropertyType CLK_48M_USE_CLK_EXT_REF_READ = new PropertyType { Register = 0xDB, Index = 0, Length = 1 };
        public PropertyType PLL_INT_FB_EN_READ = new PropertyType { Register = 0xDC, Index = 7, Length = 1 };
        public PropertyType PLL_RCOSC_PDB_READ = new PropertyType { Register = 0xDC, Index = 6, Length = 1 };
        public PropertyType PLL_REG_BYP_READ = new PropertyType { Register = 0xDC, Index = 4, Length = 2 };
        public PropertyType PLL_REG_PDB_READ = new PropertyType { Register = 0xDC, Index = 2, Length = 2 };
        public PropertyType PLL_VREF_SEL_READ = new PropertyType { Register = 0xDC, Index = 0, Length = 2 };
        /// <summary>
        /// CLK_48M_VCO_COUNT has Length 16, and the next entry is at 0xDF, so 0xDE is not listed.
        /// </summary>
        public PropertyType CLK_48M_VCO_COUNT = new PropertyType { Register = 0xDD, Index = 0, Length = 16 };
        public PropertyType CLK_48M_IF_LOCKED = new PropertyType { Register = 0xDF, Index = 0, Length = 1 };
        /// <summary>
        /// 0xE0 has the largest Index in the class. PLL_REF_CNT_FULL sits at 31, and
        /// PLL_CLK_REF_CNT spans 27 positions from 0, so positions 27 to 30 are not described. The
        /// next address used is 0xE4.
        /// </summary>
        public PropertyType PLL_REF_CNT_FULL = new PropertyType { Register = 0xE0, Index = 31, Length = 1 };
        public PropertyType PLL_CLK_REF_CNT = new PropertyType { Register = 0xE0, Index = 0, Length = 27 };
        public PropertyType USBX_IBIAS_CTRL_RX = new PropertyType { Register = 0xE4, Index = 6, Length = 2 };
        public PropertyType USBX_IBIAS_CTRL_TX = new PropertyType { Register = 0xE4, Index = 4, Length = 2 };
        public PropertyType USBX_RXD_PDB = new PropertyType { Register = 0xE4, Index = 3, Length = 1 };
        public PropertyType USBX_TXD_PDB = new PropertyType { Register = 0xE4, Index = 2, Length = 1 };
        public PropertyType USBX_RPU_SW1_EN = new PropertyType { Register = 0xE4, Index = 1, Length = 1 };
        public PropertyType USBX_RPU_SW2_EN = new PropertyType { Register = 0xE4, Index = 0, Length = 1 };
    }

    /// <summary>
    /// Holds three entries placed above every ReadOnlyRegisters address. Each entry has Index 0 and
    /// Length 8, one per register from 0xFD to 0xFF. Like ReadOnlyRegisters, every instance gets
    /// its own PropertyType objects.
    /// </summary>
    public class VirtualRegisters
    {
        public PropertyType MIC_IMP_CODE = new PropertyType { Register=0xFD, Index=0, Length=8 };
        public PropertyType LOAD_R_IMP_CODE = new PropertyType { Register=0xFE, Index=0, Length=8 };
        public PropertyType LOAD_L_IMP_CODE = new PropertyType { Register=0xFF, Index=0, Length=8 };
    }



    /// <summary>
    /// Each group property is set by its initializer when the bank is constructed, so a new bank
    /// never exposes a null group unless a caller assigns one. Because the setters are public, a
    /// group can be swapped for another instance, and other code holding the old one will not see
    /// the change.
    /// </summary>
    public class Register081Bank
    {
        /// <summary>
        /// The first eight groups are declared outside these lines. Only VirtualRegisters and
        /// ReadOnlyRegisters have their entries listed here.
        /// </summary>
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public HPARegisters HPARegisters { get; set; } = new HPARegisters();
        public DACRegisters DACRegisters { get; set; } = new DACRegisters();
        public ADCRegisters ADCRegisters { get; set; } = new ADCRegisters();
        public JDETRegisters JDETRegisters { get; set; } = new JDETRegisters();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        public USBRegisters USBRegisters { get; set; } = new USBRegisters();
        /// <summary>
        /// The bank builds a fresh VirtualRegisters, so two banks do not share the entries at 0xFD
        /// to 0xFF.
        /// </summary>
        public VirtualRegisters VirtualRegisters { get; set; } = new VirtualRegisters();
        /// <summary>
        /// The bank also builds a fresh ReadOnlyRegisters. Editing a PropertyType reached through
        /// one bank leaves other banks unchanged.
        /// </summary>
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
    }


}
