/*
 * Holds the tooltip text for the PLL, clock routing and regulator settings, one public string
 * field per setting, set by initializers and written in Verilog-style literals such as 2'd0 or
 * 3'b011. The texts refer to one another and read as a set. SEL_PLL_IN counts only when
 * EN_PLL_CLKIN is set, and SEL_SYSCLK_IN only when EN_ANA_CLKIN is set. PLL_FB_DIV_LOAD loads the
 * divider value described by PLL_CLK_FB_DIV. The class has no methods.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class PLLRegistersToolTips9822
    {
        /// <summary>
        /// The two resets split the chip between them. The AO reset covers the digital core except
        /// the PLL registers, and the PLL reset covers only those registers.
        /// </summary>
        public string AO_SOFT_RESET_TOOLTIP = "Performs soft reset to digital core except for the PLL REGISTERS.";
        public string PLL_SOFT_RESET_TOOLTIP = "Performs soft reset to the PLL REGISTERS only.";
        public string PLL_BYP_TOOLTIP = "PLL bypass mode.";
        /// <summary>
        /// SEL_PLL_IN offers four sources, including BCK for code 3. SEL_SYSCLK_IN below marks code
        /// 3 as reserved.
        /// </summary>
        public string SEL_PLL_IN_TOOLTIP = "Selects PLL input clock source when EN_PLL_CLKIN is set. \n2'd0: XTAL (default) \n2'd1: MCLK \n2'd2: ACLK \n2'd3: BCK";
        public string EN_PLL_CLKIN_TOOLTIP = "Allows SEL_PLL_IN to seleect PLL input clocks. RC clock must be disabled when this bit is set. \n1'b0: Disables SEL_PLL_IN (default) \n1'b1: Enables SEL_PLL_IN";
        public string SEL_SYSCLK_IN_TOOLTIP = "Selects digital core and ADC clock source when EN_ANA_CLKIN is set. \n2'd0: XTAL (default) \n2'd1: MCLK \n2'd2: ACLK \n2'd3: Reserved";
        public string EN_ANA_CLKIN_TOOLTIP = "Enables clock outputs to the digital core and ADC. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string DVDD_SHUNTB_TOOLTIP = "Enables digital regulator output shunt to ground (10k). Active low.";
        public string SEL_1V_DREG_TOOLTIP = "Sets digital regulator output voltage to 1V";
        public string PLL_TEST_EN_TOOLTIP = "Enables PLL clock test mode, the signal is present at ACLK pin. Active high";
        /// <summary>
        /// The divisor is 2 to the power of the code, so 2'd2 divides by 4 and 2'd3 by 8.
        /// </summary>
        public string SEL_CLK_DIV_TOOLTIP = "Sets ADC clock rate: \n2'd0: full-rate (Divide by 1) \n2'd1: 1/2 rate (Divide by 2) \n2'd2: 1/4 rate (Divide by 4) \n2'd3: 1/8 rate (Divide by 8)";
        /// <summary>
        /// Among the listed codes, 000 to 011 give 1 to 4 µA, which is the code plus one.
        /// </summary>
        public string PLL_CP_BIAS_SEL_TOOLTIP = "Sets the Charge Pump current: \n3'b000:1u \n3'b001:2u \n3'b010:3u \n3'b011:4u (default) \n3'b111:8u";
        public string PLL_PFD_DELAY_SEL_TOOLTIP = "Sets the PFD delay: \n2b'11:1.5nS (default)  -Fixed to 1.5nS, no other possible cases-";
        public string PLL_VCO_FLIMIT_PD_TOOLTIP = "Disables the VCO’s FMAX-limiting circuit. \n1’b0 (default): Circuit is enabled.";
        /// <summary>
        /// Names ending in PDB describe active-low power-down: 1 enables the block and 0 disables
        /// it. This holds for the VCO, the charge pump and the two regulator texts below.
        /// </summary>
        public string PLL_VCO_PDB_TOOLTIP = "Enables/disables the PLL voltage-controlled oscillator (VCO). \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string PLL_CP_PDB_TOOLTIP = "Enables/disables the PLL charge pump. \n1'b0: Disabled (default) \n1'b1: Enabled";
        public string PLL_VCO_BAND_CTRL_TOOLTIP = "Selects the frequency band of the VCO. \n3’b011 (default)";
        public string PLL_VCO_KVCO_CTRL_TOOLTIP = "Selects the kVCO of the VCO. \n3’b010 (default)";
        public string PLL_VCO_IB_AMP_CTRL_TOOLTIP = "Selects the V2I Amplifier's bias current: \n2’b10 (default)";
        public string REF_SEL_1V8_TOOLTIP = "Select RC oscillator regulator voltage level \n1'b0: 1.2V \n1'b1: 1.8V";
        public string PLL_OSCREG_PDB_TOOLTIP = "Power down the OSC regulator: 1'b0  (Disable OSCREG)";
        /// <summary>
        /// The field is 9 bits wide, so the largest divisor is 511. Code 0 selects test mode
        /// instead of a division.
        /// </summary>
        public string PLL_CLK_IN_DIV_TOOLTIP = "Sets the PLL clock input divider. \n9'd0: Test Mode (default) \n9'd1: Divide by 1 \n9'd2: Divide by 2 \n9'dn: Divide by n";
        /// <summary>
        /// Order matters: per the text, the divider value loads only on a write of 1 followed by a
        /// write of 0.
        /// </summary>
        public string PLL_FB_DIV_LOAD_TOOLTIP = "Writes 1 then write 0 to load CLK_FB_DIV.";
        /// <summary>
        /// Worked example: n = 2^19 gives 2^21 / 2^19, a divide by 4. Code 0 selects test mode.
        /// </summary>
        public string PLL_CLK_FB_DIV_TOOLTIP = "Sets the PLL clock feedback divider. \n20'd0: Test Mode (default) \n20'dn: Divide by 2^21/n";
        public string PLL_REG_PDB_HV_TOOLTIP = "Power Down the regulators. \n1'b1: Enables the PLL HV-regulator \n1'b0: Disables the PLL HV-regulator";
        public string PLL_REG_PDB_1V2_TOOLTIP = "Power Down the regulators. \n1'b1: Enables  the PLL 1V2-regulator \n1'b0: Disable the PLL 1V2-regulator";
        /// <summary>
        /// In bypass, the HV regulator ties the core supply to AVDD, and the 1V2 regulator below
        /// ties it to DVDD.
        /// </summary>
        public string PLL_REG_BYP_HV_TOOLTIP = "Bypass mode of the regulators. \n1'b0: Normal Operation \n1'b1: Bypass the PLL HV-regulator \n(the HV-supply of the PLL core is connected to AVDD though pass transistor).";
        public string PLL_REG_BYP_1V2_TOOLTIP = "Bypass mode of the regulators. \n1'b0: Normal Operation \n1'b1: Bypass the PLL 1V2-regulator \n(the 1.2V-supply of PLL core is connected to DVDD though pass transistor).";
        /// <summary>
        /// Each step down in code adds 0.1 V: 2'b11 gives 1V7 and 2'b00 gives 2V.
        /// </summary>
        public string PLL_VREF_SEL_TOOLTIP = "Sets the high voltage supply of the PLL: \n2'b11:1V7 \n2'b10:1V8 (default) \n2'b01:1V9 \n2'b00:2V";
        public string PLL_LOW_BW_TOOLTIP = "PLL low bandwidth mode.";
        public string PLL_CLK_OUT_DIV_TOOLTIP = "Sets the Output Division (No) of the PLL.";
        public string PLL_VCO_FLIMIT_CTRL_TOOLTIP = "Controls the upper-limit on the frequency of the VCO. \n2’b00 (default)";
        public string PLL_DIG_RSTB_TOOLTIP = "Resets the Digital core of the PLL.";
        public string PLL_INT_FB_EN_TOOLTIP = "Not used in the digital (default 0).";
        /// <summary>
        /// The diode and the FMAX limiter described by PLL_VCO_FLIMIT_PD and PLL_VCO_FLIMIT_CTRL
        /// both cap the VCO frequency. The diode stays disconnected by default so the limiter can
        /// work.
        /// </summary>
        public string PLL_VCO_DIODE_EN_TOOLTIP = "Enables/disables the diode for upper-limiting for VCO frequency. \nThe diode is disconnected by default, to allow proper functioning of the FMAX-Limiter. \n1’b0 (default): Diode is disconnected. \n1’b1: Diode is connected.";
        public string PLL_OSCREG_REF_SEL_TOOLTIP = "Selects current or voltage reference for the OSCREG. \n1'b0: Select 7.6uA current reference from the BGR (default 0) \n1'b1: Select 2V8 voltage reference from the Analog Regulator";
        public string PLL_HV_RC_TOOLTIP = "Oscillator enable, active high \n1'b1 (Enabled)";

    }
}
