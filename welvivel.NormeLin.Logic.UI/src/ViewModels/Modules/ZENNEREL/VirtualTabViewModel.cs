/*
 * Exposes a device's virtual registers for binding through the shared I2CRegisterModel. Most
 * properties go through VirtualGetProperty and VirtualSetProperty, which pass the calling
 * property's name as the field key under Register014_UBank and VirtualRegisters. USB_SPEED is the
 * exception: it reads raw register 0xDD and writes a control packet. The two load-impedance code
 * properties also feed string properties that turn a code into an impedance figure.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// ES9281 virtual registers tab
    /// </summary>
    public class VirtualTabViewModel : ViewModelBase
    {
        public enum SupportedChips
        {
            undefined0 = 0x00,
            ES9281Pro = 0x01,
            ES9260 = 0x02,
            ES9261 = 0x03,
            ES9270 = 0x04,
            ES9271 = 0x05,
            undefined6 = 0x06,
            undefined7 = 0x07,
            ES9068 = 0x08,
            ES9238 = 0x09,
            undefined10 = 0x0A,
            ES9280Pro = 0x0B
        }

        private I2CRegisterModel _i2CRegisterModel;

        public VirtualTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        public bool VIRTUAL_REGISTERS_ENABLE { get; set; }

        public int RO_CHIP_ID
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int USB_SPEED
        {
            get
            {
                // The byte starts at 0 and is filled by reference; the getter reports only bit 1
                // of it, as an int.
                byte value = 0;
                _i2CRegisterModel.ReadRegister(0xDD, ref value);
                return Convert.ToInt32((value).GetBit(1));
            }
            set
            {
                // A value of 0 sends 240 (0xF0), and any other value sends 241 (0xF1), as the byte
                // after the leading 0x00.
                byte speed = (byte)(240 + (value == 0 ? 0 : 1));
                _i2CRegisterModel.SendControlData(new byte[] { 0x00, speed }, true);
            }
        }

        public int JACK_POLES
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public bool JACK_POLES_ENABLE { get; set; }

        public int LOAD_L_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            // LOAD_L_IMP_CODE_CALC is computed from this code and has no setter, so it is notified
            // here to make bound views read it again.
            set { VirtualSetProperty(value); RaisePropertyChanged(nameof(LOAD_L_IMP_CODE_CALC)); }
        }

        public string LOAD_L_IMP_CODE_CALC => CalculateImpedanceFromCode(LOAD_L_IMP_CODE);

        public int LOAD_R_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            // Same reason as the left channel: the derived LOAD_R_IMP_CODE_CALC is notified after
            // the write.
            set { VirtualSetProperty(value); RaisePropertyChanged(nameof(LOAD_R_IMP_CODE_CALC)); }
        }

        public string LOAD_R_IMP_CODE_CALC => CalculateImpedanceFromCode(LOAD_R_IMP_CODE);

        public int MIC_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int LAST_BUTTON_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int MINOR_VERSION
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int MAJOR_VERSION
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int BUILD
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        #region Virtual Model Methods

        /// <summary>
        /// CallerMemberName makes propName the calling property's name, for example "JACK_POLES",
        /// so every property must match a field of VirtualRegisters by name.
        /// </summary>
        private int VirtualGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(VirtualRegisters), propName);
        }

        private void VirtualSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(VirtualRegisters), propValue, propName);
            // Raised after the write so a bound view reads the stored value back through the
            // getter.
            RaisePropertyChanged(propName);
        }

        private string CalculateImpedanceFromCode(int logcode)
        {
            // Codes below 0x14 (20) are shown as "Open" and skip the polynomial.
            if (logcode < 0x14)
            {
                return "Open";
            }
            else
            {
                // A fifth-degree polynomial of the code; the "0.####" format keeps at most four
                // decimals and drops trailing zeros.
                double impedance = (-1.1504E-6 * Math.Pow(logcode, 5) +
                   5.936397E-4 * Math.Pow(logcode, 4) -
                   1.213572294E-1 * Math.Pow(logcode, 3) +
                   1.23266280048E1 * Math.Pow(logcode, 2) -
                   6.275683137845E2 * Math.Pow(logcode, 1) +
                   1.30503302031862E4);

                return impedance.ToString("0.####");
            }
        }

        #endregion
    }
}
