/*
 * Supplies help text for status and readback fields: lock and initialization flags, chip and
 * revision IDs, per-channel clip flags, GPIO readback bits, and per-ADC peak and coefficient
 * readback. As in the other register text classes, each entry is a public instance string with no
 * logic.
 */
namespace welvivel.NormeLin.Logic.UI.Types.SOLTALOR
{
    public class ReadOnlyRegistersToolTips9842
    {
        /// <summary>
        /// Entries holding only a space and a line break are non-empty strings that carry no
        /// descriptive wording. The same value is used for the GPIO readback fields and several
        /// others below.
        /// </summary>
        public  string F4_TOOLTIP = " \n";
        public  string F3_TOOLTIP = " \n";
        public  string F2_TOOLTIP = " \n";
        public  string F1_TOOLTIP = " \n";
        public  string MODE_TOOLTIP = " \n";
        public  string ADDR2_TOOLTIP = " \n";
        public  string ADDR1_TOOLTIP = " \n";
        public  string PLL_LOCKED_TOOLTIP = "PLL locked flag";
        public  string CHIP_ID_TOOLTIP = "Chip ID";
        public  string REV_ID_TOOLTIP = "Revision ID";
        public  string EXP_INPUT_TOOLTIP = "EXP input bits";
        /// <summary>
        /// There is one clip detection text per ADC channel, listed from channel 4 down to channel
        /// 1.
        /// </summary>
        public  string CLIP_FLAG_CH4_TOOLTIP = "ADC CH4 clip detection flag";
        public  string CLIP_FLAG_CH3_TOOLTIP = "ADC CH3 clip detection flag";
        public  string CLIP_FLAG_CH2_TOOLTIP = "ADC CH2 clip detection flag";
        public  string CLIP_FLAG_CH1_TOOLTIP = "ADC CH1 clip detection flag";
        public  string ADC_RAW_DIS_TOOLTIP = " \n";
        public  string MSR_TOOLTIP = " \n";
        public  string PROG_F_DIS_TOOLTIP = " \n";
        public  string ADD_N_TOOLTIP = " \n";
        public  string ASP2_INIT_DONE_TOOLTIP = "ASP2 initialize is done";
        public  string ASP1_INIT_DONE_TOOLTIP = "ASP1 initialize is done";
        public  string TDM_VALID_TOOLTIP = "TDM valid flag";
        public  string ADDR_H_N_TOOLTIP = " \n";
        public  string GPIO15_READBACK_TOOLTIP = " \n";
        public  string GPIO14_READBACK_TOOLTIP = " \n";
        public  string GPIO13_READBACK_TOOLTIP = " \n";
        public  string GPIO12_READBACK_TOOLTIP = " \n";
        public  string GPIO11_READBACK_TOOLTIP = " \n";
        public  string GPIO10_READBACK_TOOLTIP = " \n";
        public  string GPIO9_READBACK_TOOLTIP = " \n";
        public  string GPIO8_READBACK_TOOLTIP = " \n";
        public  string GPIO7_READBACK_TOOLTIP = " \n";
        public  string GPIO6_READBACK_TOOLTIP = " \n";
        public  string GPIO5_READBACK_TOOLTIP = " \n";
        public  string GPIO4_READBACK_TOOLTIP = " \n";
        public  string GPIO3_READBACK_TOOLTIP = " \n";
        public  string GPIO2_READBACK_TOOLTIP = " \n";
        public  string GPIO1_READBACK_TOOLTIP = " \n";
        /// <summary>
        /// The readback pairs repeat identical wording for each of the four ADC channels, so only
        /// the field name tells the channels apart.
        /// </summary>
        public  string ADC1_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public  string ADC1_PEAK_TOOLTIP = "Detected peak value readback";
        public  string ADC2_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public  string ADC2_PEAK_TOOLTIP = "Detected peak value readback";
        public  string ADC3_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public  string ADC3_PEAK_TOOLTIP = "Detected peak value readback";
        public  string ADC4_PROG_COEFF_OUT_TOOLTIP = "Programmable FIR coeff readback";
        public  string ADC4_PEAK_TOOLTIP = "Detected peak value readback";
    }
}
