/*
 * Exposes the fields of one register bank as bindable properties. Every property routes through
 * ReadWriteGetProperty and ReadWriteSetProperty, which receive the property's own name and pass
 * it, with the Register057Bank and ReadWriteRegisters types, to the shared I2CRegisterModel, so
 * each property name must match a field the model knows. Bool properties treat any nonzero raw
 * value as true and write 1 or 0. OSC_DRV and QUANTIZER_SIZE are translated between raw codes and
 * small indexes. Some private raw ints have public double wrappers with a _DB suffix, and a write
 * raises change notifications for both names.
 */
using welvivel.NormeLin.Logic.UI.Types.DALBEZA;

using GalaSoft.MvvmLight;

using System;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.DALBEZA
{
    /// <summary>
    /// Holds no register values itself; every read goes to the model, so a getter always reflects
    /// the model's current state. RaisePropertyChanged comes from the MvvmLight ViewModelBase.
    /// </summary>
    public class ReadWriteTabViewModel : ViewModelBase
    {

        #region Fields
        /// <summary>
        /// The single backing store for every property below; it must be resolved before any
        /// binding reads a property, because no getter checks it for null.
        /// </summary>
        private Models.I2CRegisterModel _i2CRegisterModel;
        #endregion
        #region Constructor
        public ReadWriteTabViewModel()
        {
            // Resolved once at construction through the global service locator, so a registration
            // for I2CRegisterModel must exist before this view model is created.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<Models.I2CRegisterModel>();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Exposes an index from 0 to 4 rather than the raw value; see the tables in
        /// ReadWriteGetProperty and ReadWriteSetProperty.
        /// </summary>
        public int OSC_DRV { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int CLK_GEAR { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        /// <summary>
        /// Bool pattern used throughout: the getter is true for any nonzero raw value, and the
        /// setter writes 1 for true and 0 for false. Convert.ToByte returns a byte, which widens to
        /// the int parameter.
        /// </summary>
        public bool BIST_MODE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SOFT_RESET { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        /// <summary>
        /// Int pattern used throughout: values pass through unchanged in both directions, and no
        /// range check is made here.
        /// </summary>
        public int SERIAL_LENGTH { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int SERIAL_MODE { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int AUTO_SELECT { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int INPUT_SELECT { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int AUTOMUTE_CONFIG { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool ANALOG_AUTOMUTE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool AUTOMUTE_TIMER_FAST { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int CH2_MIX_SEL { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int CH1_MIX_SEL { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool ANALOG_USE_SECONDARY { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENABLE_DETECTS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ANALOG_1DB_ENB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        /// <summary>
        /// Private so the view binds only to the dB wrapper below, but the name still has to match
        /// the model's field, because this accessor is what supplies it to ReadWriteGetProperty.
        /// </summary>
        private int ANALOG_VOLUME_MAIN { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
        /// <summary>
        /// dB equals 2 minus raw. For example, raw 10 gives -8 dB, and setting -8 writes -(-8 - 2)
        /// = 10. The cast truncates toward zero, so -8.7 becomes 10.7 and then 10.
        /// </summary>
        public double ANALOG_VOLUME_MAIN_DB { get => -ANALOG_VOLUME_MAIN+2; set => ANALOG_VOLUME_MAIN = (int)(-(value - 2)); }

        public int AUTOMUTE_TIME { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }


        /// <summary>
        /// Private raw value behind AUTOMUTE_LEVEL_DB; its name must match the model's field.
        /// </summary>
        private int AUTOMUTE_LEVEL { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
        /// <summary>
        /// dB is the negated raw value. Raw 60 reads as -60, and setting -60.7 gives 60.7, which
        /// truncates to 60.
        /// </summary>
        public double AUTOMUTE_LEVEL_DB { get => AUTOMUTE_LEVEL * -1; set => AUTOMUTE_LEVEL=(int)(value/-1);}
        public int DITHER_SCALE { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool DOP_ENABLE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int VOLUME_RATE { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int FILTER_SHAPE { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool BYPASS_STAGE_1 { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool BYPASS_OSF { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool MUTE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int GPIO2_CFG { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        /// <summary>
        /// Name used exactly as the model expects it; renaming it would change the key passed to
        /// the model.
        /// </summary>
        public int GPIO1_CGF { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        private int ANALOG_VOLUME_SECONDARY { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
        /// <summary>
        /// Same conversion as ANALOG_VOLUME_MAIN_DB: raw 4 reads as -2 dB, and setting -2 writes 4.
        /// </summary>
        public double ANALOG_VOLUME_SECONDARY_DB { get => -ANALOG_VOLUME_SECONDARY + 2; set => ANALOG_VOLUME_SECONDARY = (int)(-(value - 2)); }

        public bool MASTER_MODE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int MASTER_DIV { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool FS128_MODE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int LOCK_SPEED { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool OC_SD_EN { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int OC_SD_GAIN { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool DSD_1024 { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool MASTER_MODE_DIV64 { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool NSMOD_GAIN { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int DPLL_BW_SERIAL { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int DPLL_BW_DSD { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool NSMOD_DITHER_BYPASS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool BYPASS_THD { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool NO_DITHER { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool MONO_MODE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int PHASE_SHIFT { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool SOFT_START { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SOFT_START_ON_LOCK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SOFT_START_TYPE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int SOFT_START_TIME { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        private int VOLUME_1 { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
        /// <summary>
        /// Steps of 0.5 dB of attenuation. Raw 20 reads as -10 dB. Setting -10.3 gives 20.6, which
        /// truncates to 20, so the value read back is -10.
        /// </summary>
        public double VOLUME_1_DB { get => VOLUME_1 * -0.5; set => VOLUME_1 = (int)(value / -0.5); }

        private int VOLUME_2 { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
        /// <summary>
        /// Same 0.5 dB scaling as VOLUME_1_DB.
        /// </summary>
        public double VOLUME_2_DB { get => VOLUME_2 * -0.5; set => VOLUME_2 = (int)(value / -0.5); }


        private int MASTER_TRIM { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
        /// <summary>
        /// dB is 20·log10(raw / (2^31 − 1)), so raw 2^31 − 1 reads as 0 dB, half of that reads as
        /// about -6.02 dB, and raw 0 gives negative infinity. The setter inverts the formula: -6 dB
        /// gives 10^(-0.3) ≈ 0.5012 times 2^31 − 1, about 1.076e9 after truncation.
        /// </summary>
        public double MASTER_TRIM_DB { get => 20 * Math.Log10((MASTER_TRIM / ((Math.Pow(2, 31) - 1)))); set => MASTER_TRIM = (int)(Math.Pow(10, (value / 20)) * ((Math.Pow(2, 31) - 1))); }

        public int GPIO_INPUT_SEL2 { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int GPIO_INPUT_SEL1 { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int ABG_TUNE_2V { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int ABG_TUNE_1V { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        /// <summary>
        /// The model returns an int, and the cast keeps only the low 16 bits, so in the default
        /// unchecked context a raw 65535 reads as -1. The setter widens the short back to int, so a
        /// negative value is passed on as a negative int.
        /// </summary>
        public short THD_COMP_C2 { get => (short)ReadWriteGetProperty("THD_COMP_C2"); set => ReadWriteSetProperty(value); }

        public short THD_COMP_C3 { get => (short)ReadWriteGetProperty("THD_COMP_C3"); set => ReadWriteSetProperty(value); }

        public int CP_SS_DELAY { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool ASRC_EN { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool AVC_SEL { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        /// <summary>
        /// Exposed as a bool like the other flags: nonzero reads true, and a write stores 1 or 0.
        /// </summary>
        public bool CH1_VOLUME { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LATCH_VOLUME { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool FIN_FLIP { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool BYPASS_IIR { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int INVERT_GPIO { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool AUTO_CLK_GEAR { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int MAX_CLK_GEAR { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int FSYNC_CLK_SEL { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int FSYNC_SEL { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int FSYNC_DIV { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool AMP_PDB_SS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SS_DELAY_ENB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int AMP_MODE_GPIO { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int AMP_MODE_DEFAULT { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool OCR_SD_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool OCL_SD_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool OCR_P_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool OCR_N_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool OCL_P_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool OCL_N_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool AUTOMUTE_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LOCK_MASK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int NCO_NUM { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool COEFF_STAGE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int COEFF_ADDR { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int PROG_COEFF_DATA { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool EVEN_STAGE2_COEFF { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool PROG_COEFF_WE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool PROG_COEFF_EN { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENAUX { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool AREG_PDB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENHPA { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CPH_ENS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CPH_ENW { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool APDB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CP_CLK_SEL { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool DIG_OVER_EN { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LOW_ORDER { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LOW_POWER { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LOW_POWER_CLK_GEAR { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LOW_POWER_CP_CLK { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SEL1V { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SHTOUTB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SHTINB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENFCB { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENCP_OE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENAUX_OE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CPL_ENS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CPL_ENW { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SEL3V3_PS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENSM_PS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool SEL3V3_CPH { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool LBHPH_REG { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENHPA_OUT { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool AMP_PDB_ON_OC { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CP_BYPASS_SS2 { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool HPA_HIQ { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool ENABLE_SEPARATE_THD_COMP { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int STATE3_CTRL_SEL { get => ReadWriteGetProperty();  set => ReadWriteSetProperty(value); }

        public int CLK_GEAR_MAX_THRESH { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int CLK_GEAR_MIN_THRESH { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int CP_SS2_DELAY { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }
 
        /// <summary>
        /// Same short conversion as THD_COMP_C2, applied to a separate model field.
        /// </summary>
        public short THD_COMP_C2_CH2 { get => (short)ReadWriteGetProperty("THD_COMP_C2_CH2"); set => ReadWriteSetProperty(value); }

        public short THD_COMP_C3_CH2 { get => (short)ReadWriteGetProperty("THD_COMP_C3_CH2"); set => ReadWriteSetProperty(value); }

        public bool CG_CPH_PS { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CG_ABG_TUNE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CG_UNLATCH_ON_MUTE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int CG_DECAY_RATE { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public bool CG_ENABLE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public bool CG_LATCH_MODE { get => Convert.ToBoolean(ReadWriteGetProperty()); set => ReadWriteSetProperty(Convert.ToByte(value)); }

        public int CG_DECAY_DELAY { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        public int CG_THRESHOLD { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        /// <summary>
        /// Exposes an index from 0 to 3 that is translated to and from raw codes 0, 2, 4 and 6.
        /// </summary>
        public int QUANTIZER_SIZE { get => ReadWriteGetProperty(); set => ReadWriteSetProperty(value); }

        #endregion
        #region Methods

        /// <summary>
        /// CallerMemberName fills propName with the name of the calling property, so the string
        /// used as the model key is the property name itself. Renaming a property changes which
        /// field is read. The raw value is returned unchanged except for the two translated fields
        /// below.
        /// </summary>
        private int ReadWriteGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            int value = _i2CRegisterModel.GetProperty(typeof(Register057Bank), typeof(ReadWriteRegisters), propName);
            if (propName.Equals("OSC_DRV"))
            {
                // Raw drive codes 8, 12, 14 and 15 map to indexes 1 to 4. Any other raw value,
                // including 0, reads as index 0; for example, raw 14 gives 3.
                switch (value) { case 8: return 1; case 12: return 2; case 14: return 3; case 15: return 4; default: return 0; }
            }
            if (propName.Equals("QUANTIZER_SIZE"))
            {
                // Raw 0, 2, 4 and 6 map to 0 to 3. An odd or larger raw value reads as 0, the same
                // as raw 0.
                switch (value) { case 0: return 0; case 2: return 1; case 4: return 2; case 6: return 3; default: return 0; }
            }
            return value;
        }

        /// <summary>
        /// Inverse of ReadWriteGetProperty: propName again comes from the calling property's
        /// setter, and the two translated fields are converted back to raw codes before the write.
        /// </summary>
        private void ReadWriteSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            if (propName.Equals("OSC_DRV"))
            {
                // Index 3 writes raw 14. Index 0, or any value outside 1 to 4, writes raw 0, so an
                // out-of-range index is not rejected.
                switch (propValue) { case 1: propValue = 8; break; case 2: propValue = 12; break; case 3: propValue = 14; break; case 4: propValue = 15; break; default: propValue = 0; break; }
                   
            }
            if (propName.Equals("QUANTIZER_SIZE"))
            {
                // Index 2 writes raw 4. Any value outside 1 to 3 writes raw 0.
                switch (propValue) { case 1: propValue = 2; break; case 2: propValue = 4; break; case 3: propValue = 6; break; default: propValue = 0; break; }
            }
            // The model is updated before any notification is raised, so a bound getter called in
            // response to the event reads the new value.
            _i2CRegisterModel.SetProperty(typeof(Register057Bank), typeof(ReadWriteRegisters), propValue, propName);
            // For the private raw properties behind the dB wrappers, this raises the raw name,
            // such as VOLUME_1, and then the public dB name.
            RaisePropertyChanged(propName);
            // Type.GetProperty with default lookup finds only public instance properties, which
            // matches the public dB wrappers. The dB setters never call this method directly; they
            // assign the private raw property, so this lookup is the only place their bindings are
            // refreshed.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
        #endregion
    }
}
