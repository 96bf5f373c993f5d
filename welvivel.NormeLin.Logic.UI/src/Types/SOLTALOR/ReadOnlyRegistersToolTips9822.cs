/*
 * Holds the tooltip text for read-only status fields as public string fields set by initializers.
 * They cover mode and address pin readback, the PLL lock flag, chip and revision IDs, per-channel
 * clip flags, init-done and TDM flags, GPIO input readback, and per-channel coefficient and peak
 * readbacks. As in the other tooltip classes, there are no methods.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ReadOnlyRegistersToolTips9822
    {
        /// <summary>
        /// Several fields here hold only a space and a line break, so their tooltip shows no
        /// descriptive text.
        /// </summary>
        public string F4_TOOLTIP = " \n";
        public string F3_TOOLTIP = " \n";
        public string F2_TOOLTIP = " \n";
        public string F1_TOOLTIP = " \n";
        public string MODE_TOOLTIP = "Readback mode pin";
        public string ADDR2_TOOLTIP = "Readback ADDR2 pin";
        public string ADDR1_TOOLTIP = "Readback ADDR1 pin";
        public string PLL_LOCKED_TOOLTIP = "PLL locked flag";
        public string CHIP_ID_TOOLTIP = "Chip ID";
        public string REV_ID_TOOLTIP = "Revision ID";
        public string EXP_INPUT_TOOLTIP = "EXP input bits";
        public string CLIP_FLAG_CH2_TOOLTIP = "ADC CH2 clip detection flag";
        public string CLIP_FLAG_CH1_TOOLTIP = "ADC CH1 clip detection flag";
        public string ADC_RAW_DIS_TOOLTIP = " \n";
        public string MSR_TOOLTIP = " \n";
        public string PROG_F_DIS_TOOLTIP = " \n";
        public string ADD_N_TOOLTIP = " \n";

        public string ASP2_INIT_DONE_TOOLTIP = "ASP2 initialize is done";
        public string ASP1_INIT_DONE_TOOLTIP = "ASP1 initialize is done";
        public string TDM_VALID_TOOLTIP = "TDM valid flag";
        public string ADDR_H_N_TOOLTIP = " \n";

        /// <summary>
        /// GPIO12 to GPIO15 read "NA", while GPIO1 to GPIO11 each name their own pin.
        /// </summary>
        public string GPIO15_READBACK_TOOLTIP = "NA";
        public string GPIO14_READBACK_TOOLTIP = "NA";
        public string GPIO13_READBACK_TOOLTIP = "NA";
        public string GPIO12_READBACK_TOOLTIP = "NA";
        public string GPIO11_READBACK_TOOLTIP = "GPIO 11 Readback";
        public string GPIO10_READBACK_TOOLTIP = "GPIO 10 Readback";
        public string GPIO9_READBACK_TOOLTIP = "GPIO 9 Readback";
        public string GPIO8_READBACK_TOOLTIP = "GPIO 8 Readback";
        public string GPIO7_READBACK_TOOLTIP = "GPIO 7 Readback";
        public string GPIO6_READBACK_TOOLTIP = "GPIO 6 Readback";
        public string GPIO5_READBACK_TOOLTIP = "GPIO 5 Readback";
        public string GPIO4_READBACK_TOOLTIP = "GPIO 4 Readback";
        public string GPIO3_READBACK_TOOLTIP = "GPIO 3 Readback";
        public string GPIO2_READBACK_TOOLTIP = "GPIO 2 Readback";
        public string GPIO1_READBACK_TOOLTIP = "GPIO 1 Readback";

        /// <summary>
        /// The ADC1 and ADC2 readback texts are identical, so only the field name tells the channel
        /// apart.
        /// </summary>
        public string ADC1_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public string ADC1_PEAK_TOOLTIP = "Detected peak value readback";
        public string ADC2_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public string ADC2_PEAK_TOOLTIP = "Detected peak value readback";
    }
}
