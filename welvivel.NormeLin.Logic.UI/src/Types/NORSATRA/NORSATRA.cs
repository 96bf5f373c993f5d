/*
 * Lays out the NORSATRA map as descriptor objects, each naming a start address, a lowest bit and a
 * bit width, and Register014Bank gathers them by bank. The status fields cover addresses 192-220,
 * the sync group covers 128-133 and VirtualRegisters covers 220-229. SyncRegisters repeats the bit
 * layout of addresses 193-198 at addresses sixty-five lower. VirtualRegisters repeats RO_CHIP_ID
 * with the same offsets. Field initializers run per instance, so every bank object owns separate
 * descriptors, and changing one never touches another bank's copy.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.NORSATRA
{
    /// <summary>
    /// Status fields of the NORSATRA map. Each entry gives a start address, the lowest bit of the
    /// field (Index) and its width in bits (Length), so a field covers bits Index through
    /// Index+Length-1.
    /// </summary>
    public class ReadOnlyRegisters
    {
        /// <summary>
        /// Address 192 names only bits 1 and 0, and bits 2-7 have no entry.
        /// </summary>
        public PropertyType RO_OCRP
            = new PropertyType() { Register = 192, Index = 1, Length = 1 };
        public PropertyType RO_OCRN
            = new PropertyType() { Register = 192, Index = 0, Length = 1 };
        /// <summary>
        /// Three single flags occupy bits 7-5 of address 193. A 3-bit bias field follows at bits
        /// 2-4 (0-7) and a 2-bit current field at bits 0-1 (0-3), filling the byte.
        /// </summary>
        public PropertyType RO_PLL_CP_PDB
            = new PropertyType() { Register = 193, Index = 7, Length = 1 };
        public PropertyType RO_PLL_VCO_PDB
            = new PropertyType() { Register = 193, Index = 6, Length = 1 };
        public PropertyType RO_DCD_BYPASS
            = new PropertyType() { Register = 193, Index = 5, Length = 1 };
        public PropertyType RO_PLL_VCO_V2I_BIAS
            = new PropertyType() { Register = 193, Index = 2, Length = 3 };
        public PropertyType RO_PLL_VCO_V2I_CUR
            = new PropertyType() { Register = 193, Index = 0, Length = 2 };
        /// <summary>
        /// Index 12 with Length 9 gives bits 12-20, and RO_PLL_CLK_FB_DIV gives bits 0-8, so bits
        /// 9-11 have no entry. The value spans the three addresses 194-196, with the next entry at
        /// 197, and each divider runs 0-511.
        /// </summary>
        public PropertyType RO_PLL_CLK_IN_DIV
            = new PropertyType() { Register = 194, Index = 12, Length = 9 };
        public PropertyType RO_PLL_CLK_FB_DIV
            = new PropertyType() { Register = 194, Index = 0, Length = 9 };
        /// <summary>
        /// Bits 14-15, 12-13, 11, 9-10 and 0-8 fill a 16-bit value over addresses 197-198 with no
        /// gaps.
        /// </summary>
        public PropertyType RO_PLL_PFD_DELAY_SEL
            = new PropertyType() { Register = 197, Index = 14, Length = 2 };
        public PropertyType RO_PLL_SEL_CLKIN
            = new PropertyType() { Register = 197, Index = 12, Length = 2 };
        public PropertyType RO_PLL_SEL_USB_CLK_IN
            = new PropertyType() { Register = 197, Index = 11, Length = 1 };
        public PropertyType RO_PLL_CP_BIAS_SEL
            = new PropertyType() { Register = 197, Index = 9, Length = 2 };
        public PropertyType RO_PLL_CLK_OUT_DIV
            = new PropertyType() { Register = 197, Index = 0, Length = 9 };
        /// <summary>
        /// Address 199 is fully named, with the two clock enables at bits 7 and 6 and further
        /// single flags below them.
        /// </summary>
        public PropertyType RO_AUX_MIX_CLKEN_1FS
            = new PropertyType() { Register = 199, Index = 7, Length = 1 };
        public PropertyType RO_DAC_CLKEN_1FS
            = new PropertyType() { Register = 199, Index = 6, Length = 1 };
        public PropertyType RO_DAC_MQB_AUTH
            = new PropertyType() { Register = 199, Index = 5, Length = 1 };
        public PropertyType RO_DAC_VOL_MIN
            = new PropertyType() { Register = 199, Index = 4, Length = 1 };
        public PropertyType RO_DAC_SOFT_START_MUTED
            = new PropertyType() { Register = 199, Index = 3, Length = 1 };
        /// <summary>
        /// CH1 is declared before CH2 but sits at bit 1, and CH2 sits at bit 2, so declaration
        /// order is not bit order here.
        /// </summary>
        public PropertyType RO_DAC_AUTOMUTE_STATUS_CH1
            = new PropertyType() { Register = 199, Index = 1, Length = 1 };
        public PropertyType RO_DAC_AUTOMUTE_STATUS_CH2
            = new PropertyType() { Register = 199, Index = 2, Length = 1 };
        public PropertyType RO_DAC_LOCK_STATUS
            = new PropertyType() { Register = 199, Index = 0, Length = 1 };
        /// <summary>
        /// Three 32-bit values follow one another at 200-203, 204-207 and 208-211.
        /// </summary>
        public PropertyType RO_DPLL_NUM
            = new PropertyType() { Register = 200, Index = 0, Length = 32 };
        public PropertyType RO_DAC_LARGE_PAYLOAD
            = new PropertyType() { Register = 204, Index = 0, Length = 32 };
        public PropertyType RO_DAC_LARGE_PAYLOAD2
            = new PropertyType() { Register = 208, Index = 0, Length = 32 };
        /// <summary>
        /// Length 14 covers bits 0-13 of a two-address value at 212-213, and bits 14 and 15 have no
        /// entry.
        /// </summary>
        public PropertyType RO_GPIO_I_R
            = new PropertyType() { Register = 212, Index = 0, Length = 14 };
        /// <summary>
        /// Address 214 is read as a 16-bit value over 214-215. Each _R flag at bit n+8 here matches
        /// the JDET flag of the same base name at bit n of address 216; this one at bit 15 pairs
        /// with RO_JDET_RAMP_MIN_OUT at bit 7.
        /// </summary>
        public PropertyType RO_JDET_RAMP_MIN_OUT_R
            = new PropertyType() { Register = 214, Index = 15, Length = 1 };
        public PropertyType RO_JDET_RAMP_MAXED_R
            = new PropertyType() { Register = 214, Index = 14, Length = 1 };
        public PropertyType RO_JDET_BD_COMP_R
            = new PropertyType() { Register = 214, Index = 13, Length = 1 };
        public PropertyType RO_JDET_BM_COMP_R
            = new PropertyType() { Register = 214, Index = 12, Length = 1 };
        public PropertyType RO_JDET_IMP_COMP_R
            = new PropertyType() { Register = 214, Index = 11, Length = 1 };
        public PropertyType RO_JDET_COMP1_R1
            = new PropertyType() { Register = 214, Index = 10, Length = 1 };
        public PropertyType RO_JDET_COMP1_R0
            = new PropertyType() { Register = 214, Index = 9, Length = 1 };
        public PropertyType RO_JDET_COMP2_R
            = new PropertyType() { Register = 214, Index = 8, Length = 1 };
        /// <summary>
        /// These _R flags repeat names from register 199 in a different layout: DAC clock at bit 6,
        /// AUX mix at bit 5, and the automute flags one bit higher (CH2 at bit 3, CH1 at bit 2), as
        /// in ZENNEREL's map of 0xD6. Each one needs its own offsets, not a copy of those in 199.
        /// </summary>
        public PropertyType RO_DAC_CLKEN_1FS_R
            = new PropertyType() { Register = 214, Index = 6, Length = 1 };
        public PropertyType RO_AUX_MIX_CLKEN_1FS_R
            = new PropertyType() { Register = 214, Index = 5, Length = 1 };
        /// <summary>
        /// RO_MCU at bit 4 sits between the clock enables and the automute flags of the low byte of
        /// 214.
        /// </summary>
        public PropertyType RO_MCU
            = new PropertyType() { Register = 214, Index = 4, Length = 1 };
        public PropertyType RO_AUTOMUTE_STATUS_CH2
            = new PropertyType() { Register = 214, Index = 3, Length = 1 };
        public PropertyType RO_AUTOMUTE_STATUS_CH1
            = new PropertyType() { Register = 214, Index = 2, Length = 1 };
        /// <summary>
        /// RO_SOFT_START_DONE at bit 1 and RO_LOCK_STATUS at bit 0 complete bits 0-6 of 214, and
        /// bit 7 has no entry.
        /// </summary>
        public PropertyType RO_SOFT_START_DONE
            = new PropertyType() { Register = 214, Index = 1, Length = 1 };
        public PropertyType RO_LOCK_STATUS
            = new PropertyType() { Register = 214, Index = 0, Length = 1 };
        /// <summary>
        /// Address 216 is read as a 32-bit value over 216-219. RO_JDET_REF_HOLD in bits 24-29 and
        /// RO_JDET_REF in bits 16-21 are both 6 bits (0-63), which leaves bits 22-23 and 30-31
        /// without an entry.
        /// </summary>
        public PropertyType RO_JDET_REF_HOLD
            = new PropertyType() { Register = 216, Index = 24, Length = 6 };
        public PropertyType RO_JDET_REF
            = new PropertyType() { Register = 216, Index = 16, Length = 6 };
        public PropertyType RO_JDET_COMP1_PREFF
            = new PropertyType() { Register = 216, Index = 15, Length = 1 };
        /// <summary>
        /// RO_JDET_LOG takes bits 8-14 (0-127), between the single flag at bit 15 and the eight
        /// flags in bits 0-7.
        /// </summary>
        public PropertyType RO_JDET_LOG
            = new PropertyType() { Register = 216, Index = 8, Length = 7 };
        public PropertyType RO_JDET_RAMP_MIN_OUT
            = new PropertyType() { Register = 216, Index = 7, Length = 1 };
        public PropertyType RO_JDET_RAMP_MAXED
            = new PropertyType() { Register = 216, Index = 6, Length = 1 };
        public PropertyType RO_JDET_BD_COMP
            = new PropertyType() { Register = 216, Index = 5, Length = 1 };
        public PropertyType RO_JDET_BM_COMP
            = new PropertyType() { Register = 216, Index = 4, Length = 1 };
        public PropertyType RO_JDET_IMP_COMP
            = new PropertyType() { Register = 216, Index = 3, Length = 1 };
        public PropertyType RO_JDET_COMP1_1
            = new PropertyType() { Register = 216, Index = 2, Length = 1 };
        public PropertyType RO_JDET_COMP1_0
            = new PropertyType() { Register = 216, Index = 1, Length = 1 };
        public PropertyType RO_JDET_COMP2
            = new PropertyType() { Register = 216, Index = 0, Length = 1 };
        /// <summary>
        /// RO_PERF_LIMIT_48M covers bits 5-6 and RO_CHIP_ID bits 0-4, and bit 7 has no entry. A raw
        /// 0x47 gives RO_CHIP_ID 7 and RO_PERF_LIMIT_48M 2.
        /// </summary>
        public PropertyType RO_PERF_LIMIT_48M
            = new PropertyType() { Register = 220, Index = 5, Length = 2 };
        public PropertyType RO_CHIP_ID
            = new PropertyType() { Register = 220, Index = 0, Length = 5 };
    }

    /// <summary>
    /// RO_CHIP_ID here uses the same address and bits as the one in ReadOnlyRegisters but is a
    /// separate object. One-byte codes sit at 222-227, and BUILD spans 228-229 as a 16-bit value
    /// (0-65535).
    /// </summary>
    public class VirtualRegisters
    {
        public PropertyType RO_CHIP_ID = new PropertyType() { Register = 220, Index = 0, Length = 5 };
        /// <summary>
        /// Address 221 names only bits 0-2, each a single flag, and bits 3-7 have no entry.
        /// </summary>
        public PropertyType USB_SYNC = new PropertyType() { Register = 221, Index = 2, Length = 1 };
        public PropertyType USB_SPEED = new PropertyType() { Register = 221, Index = 1, Length = 1 };
        public PropertyType JACK_POLES = new PropertyType() { Register = 221, Index = 0, Length = 1 };
        public PropertyType LOAD_L_IMP_CODE = new PropertyType() { Register = 222, Index = 0, Length = 8 };
        public PropertyType LOAD_R_IMP_CODE = new PropertyType() { Register = 223, Index = 0, Length = 8 };
        public PropertyType MIC_IMP_CODE = new PropertyType() { Register = 224, Index = 0, Length = 8 };
        public PropertyType LAST_BUTTON_CODE = new PropertyType() { Register = 225, Index = 0, Length = 8 };
        public PropertyType MINOR_VERSION = new PropertyType() { Register = 226, Index = 0, Length = 8 };
        public PropertyType MAJOR_VERSION = new PropertyType() { Register = 227, Index = 0, Length = 8 };
        public PropertyType BUILD = new PropertyType() { Register = 228, Index = 0, Length = 16 };
    }

    /// <summary>
    /// Each entry matches an entry of ReadOnlyRegisters in Index and Length at an address 65
    /// higher: 128 against 193, 129 against 194 and 132 against 197.
    /// </summary>
    public class SyncRegisters
    {
        public PropertyType SYNC_CP_PDB = new PropertyType() { Register = 128, Index = 7, Length = 1 };
        public PropertyType SYNC_VCO_PDB = new PropertyType() { Register = 128, Index = 6, Length = 1 };
        public PropertyType SYNC_DCD_BYPASS = new PropertyType() { Register = 128, Index = 5, Length = 1 };
        public PropertyType SYNC_VCO_V2I_BIAS = new PropertyType() { Register = 128, Index = 2, Length = 3 };
        public PropertyType SYNC_VCO_V2I_CUR = new PropertyType() { Register = 128, Index = 0, Length = 2 };
        /// <summary>
        /// As at 194, the two 9-bit dividers sit in bits 12-20 and 0-8 of a value spanning 129-131,
        /// so the next entry starts at 132.
        /// </summary>
        public PropertyType SYNC_CLK_IN_DIV = new PropertyType() { Register = 129, Index = 12, Length = 9 };
        public PropertyType SYNC_CLK_FB_DIV = new PropertyType() { Register = 129, Index = 0, Length = 9 };
        public PropertyType SYNC_PFD_DELAY_SEL = new PropertyType() { Register = 132, Index = 14, Length = 2 };
        public PropertyType SYNC_PLL_SEL_CLKIN = new PropertyType() { Register = 132, Index = 12, Length = 2 };
        public PropertyType SYNC_USB_SEL_CLKIN = new PropertyType() { Register = 132, Index = 11, Length = 1 };
        public PropertyType SYNC_CP_BIAS_SEL = new PropertyType() { Register = 132, Index = 9, Length = 2 };
        public PropertyType SYNC_CLK_OUT_DIV = new PropertyType() { Register = 132, Index = 0, Length = 9 };
    }

    /// <summary>
    /// Groups every bank of the NORSATRA map in one object. Each bank is created when the object is
    /// constructed, so none of these properties is null unless a caller assigns null.
    /// </summary>
    public class Register014Bank
    {
        /// <summary>
        /// Each setter can replace a bank after construction. Code that kept the old instance keeps
        /// reading its own descriptors, not the new ones.
        /// </summary>
        public SystemRegisters SystemRegisters { get; set; } = new SystemRegisters();
        public GPIORegisters GPIORegisters { get; set; } = new GPIORegisters();
        public ClassGRegisters ClassGRegisters { get; set; } = new ClassGRegisters();
        public AmpRegisters AmpRegisters { get; set; } = new AmpRegisters();
        public DACRegisters DACRegisters { get; set; } = new DACRegisters();
        public ADCRegisters ADCRegisters { get; set; } = new ADCRegisters();
        public MUXRegisters MUXRegisters { get; set; } = new MUXRegisters();
        public JDETRegisters JDETRegisters { get; set; } = new JDETRegisters();
        public PLLRegisters PLLRegisters { get; set; } = new PLLRegisters();
        public ASPRegisters ASPRegisters { get; set; } = new ASPRegisters();
        public PWMRegisters PWMRegisters { get; set; } = new PWMRegisters();
        /// <summary>
        /// ReadOnlyRegisters and VirtualRegisters each build their own RO_CHIP_ID descriptor, so a
        /// change made through one of them is not seen through the other.
        /// </summary>
        public ReadOnlyRegisters ReadOnlyRegisters { get; set; } = new ReadOnlyRegisters();
        public VirtualRegisters VirtualRegisters { get; set; } = new VirtualRegisters();
        public SyncRegisters SyncRegisters { get; set; } = new SyncRegisters();
    }
}
