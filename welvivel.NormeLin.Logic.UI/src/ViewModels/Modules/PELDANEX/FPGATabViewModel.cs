/*
 * Exposes the FPGA fields of Register086Bank as bindable typed properties, each read and written
 * through the I2CRegisterModel resolved at construction. Every accessor calls FPGAGetProperty or
 * FPGASetProperty, which pass the calling property's name with typeof(FPGARegisters) and 254, so
 * renaming a property changes the field it selects. Bools map nonzero to true and write 1 or 0,
 * and byte properties go through Convert.ToByte. VOLUME_CTRL_DB converts between decibels and the
 * raw VOLUME_CTRL value and writes through it, so both names get change notice.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX
{
    public class FPGATabViewModel : ViewModelBase
    {
        /// <summary>
        /// The one model instance behind every accessor here, set once in the constructor.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public FPGATabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Core2_Settings
        #region VOLUME_CTRL
        /// <summary>
        /// Multiplier controlling the stream straight through to the DAC. 
        /// range -186dB .. 0dB 
        /// </summary>
        public int VOLUME_CTRL
        {
            get
            {
                // Raw multiplier with no range check here; the _DB view reads int.MaxValue as 0 dB
                // and 1 or less as its floor.
                return FPGAGetProperty();
            }
            set
            {
                FPGASetProperty(value);
            }
        }
        /// <summary>
        /// range db -186 .. 0.0
        /// </summary>
        public double VOLUME_CTRL_DB
        {
            get
            {
                int l_adc_volume_ctrl = VOLUME_CTRL;

                // Raw 1 is about -186.6 dB against 2^31 - 1, so it and every smaller raw value,
                // including zero and negatives, read as the -186 dB floor.
                if (l_adc_volume_ctrl <= 1)
                {
                    return -186.0;
                }
                else if (l_adc_volume_ctrl >= int.MaxValue)
                {
                    // Raw int.MaxValue, 2^31 - 1, reads as 0 dB, matching the ratio below.
                    return 0.0;
                }
                else
                {
                    // Ratio against 2^31 - 1: raw 1073741824 gives about -6.02 dB, while raw 2
                    // gives about -180.6 dB, so steps near the floor are coarse.
                    return 20.0 * Math.Log10((double)l_adc_volume_ctrl / ((Math.Pow(2, 31)) - 1.0));
                }
            }
            set
            {
                // At -186 dB or below the setter stores 1, the raw value the getter maps to the
                // floor.
                if (value <= -186)
                {
                    VOLUME_CTRL = 1;
                }
                else if (value >= 0.0)
                {
                    VOLUME_CTRL = (int)(Math.Pow(2, 31)) - 1;
                }
                else
                {
                    // Linear gain times 2^31 - 1, truncated by the int cast: -6.02 dB stores about
                    // 1073741823, and -120 dB stores 10^-6 * 2147483647, truncated to 2147.
                    VOLUME_CTRL = (int)(Math.Pow(10, (value / 20.0)) * ((Math.Pow(2, 31)) - 1.0));
                }
            }
        }
        #endregion

        /// <summary>
        /// Any nonzero field reads as true, and the setter writes 1 or 0; every bool property in
        /// this class works the same way.
        /// </summary>
        public bool ANALOG_ADC_CLK_DIV2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Convert.ToByte, unlike a cast, throws OverflowException when the stored int lies outside
        /// 0 .. 255, and this holds for every byte property here.
        /// </summary>
        public byte SIGNAL_FREQ
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }


        public byte MODES_CORE1
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public byte MUTE_CORE1
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public byte HW2_CORE1
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool HW1_CORE1
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool HW0_CORE1
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public byte MODES_CORE2
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public byte MUTE_CORE2
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public byte HW2_CORE2
        {
            get { return Convert.ToByte(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        public bool HW1_CORE2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool HW0_CORE2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool ADDR_CORE2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool MISO_CORE2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool ADDR_CORE1
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool MISO_CORE1
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO5_CORE2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO4_CORE2
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO5_CORE1
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO4_CORE1
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool CORE2_CH2_SQUARE_WAVE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }
        public bool CORE2_CH1_SQUARE_WAVE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }


        #region CORE1_CH2_SQUARE_WAVE

        public bool CORE1_CH2_SQUARE_WAVE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region CORE1_CH1_SQUARE_WAVE

        public bool CORE1_CH1_SQUARE_WAVE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region CORE2_CH2_MUTE

        public bool CORE2_CH2_MUTE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region CORE2_CH1_MUTE

        public bool CORE2_CH1_MUTE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region CORE1_CH2_MUTE

        public bool CORE1_CH2_MUTE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region CORE1_CH1_MUTE

        public bool CORE1_CH1_MUTE
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion


        #region DC_OFFSET

        public string DC_OFFSET
        {
            // Bound as text: LogicCoreModel.ToHex turns the stored int into the string that is
            // read, and FromHex32 turns a written string back into the value sent to the model.
            get { return LogicCoreModel.ToHex(FPGAGetProperty()); }
            set { FPGASetProperty(LogicCoreModel.FromHex32(value)); }
        }

        #endregion


        #region EN_MULTI_CHIP

        public bool EN_MULTI_CHIP
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        #region USE_SQUARE_SOURCE_DATA

        public bool USE_SQUARE_SOURCE_DATA
        {
            get { return Convert.ToBoolean(FPGAGetProperty()); }
            set { FPGASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        /// <summary>
        /// Signed 16-bit: the getter narrows the stored int to short, and the setter sign-extends
        /// the short back to int.
        /// </summary>
        public short DATA_ROM_CLK_DIV
        {
            get { return (short)FPGAGetProperty(); }
            set { FPGASetProperty(value); }
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so this must be called directly
        /// from the accessor; 254 is passed where the ADC view model passes 0.
        /// </summary>
        private int FPGAGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register086Bank), typeof(FPGARegisters), propName, 254);
        }

        private void FPGASetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // Writes first, then raises the change for the calling property's name and for its
            // _DB property, such as VOLUME_CTRL_DB.
            _i2CRegisterModel.SetProperty(typeof(Register086Bank), typeof(FPGARegisters), propValue, propName, true, 254);
            RaisePropertyChanged(propName);
            // GetProperty by name searches the runtime type's public properties, so a _DB property
            // added later also gets notice with no change here.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        #endregion
    }
}
