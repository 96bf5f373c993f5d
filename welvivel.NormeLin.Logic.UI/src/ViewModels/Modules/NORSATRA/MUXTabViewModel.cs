/*
 * Binds the MUX register group of Register014Bank to one UI tab through the shared
 * I2CRegisterModel, using each property's name as the field key. Enable flags map true and false
 * to 1 and 0, while the input-select and bias fields pass their int through unchanged. The three
 * gain fields are the exception: the helpers convert between a one-hot register pattern and a step
 * number from 1 to 6 shown to the user, with 0 meaning no recognised bit. Each setter writes to
 * the model and then raises PropertyChanged.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    using System;
    using System.Runtime.CompilerServices;
    using CommonServiceLocator;
    using welvivel.NormeLin.Logic.UI.Models;
    using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
    using GalaSoft.MvvmLight;

    // ReSharper disable MemberCanBePrivate.Global
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    // ReSharper disable InconsistentNaming

    public class MUXTabViewModel : ViewModelBase
    {
        /* Fields */

        private I2CRegisterModel _i2CRegisterModel;

        /* Constructors */

        public MUXTabViewModel()
        {
            // All properties read and write through this shared instance. The view model caches
            // nothing itself.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /* Properties */

        public bool MUX_MIC_ENA
        {
            get { return Convert.ToBoolean(MUXGetProperty()); }
            set { MUXSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool MUX_R_ENA
        {
            get { return Convert.ToBoolean(MUXGetProperty()); }
            set { MUXSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool MUX_L_ENA
        {
            get { return Convert.ToBoolean(MUXGetProperty()); }
            set { MUXSetProperty(value ? (byte)1 : (byte)0); }
        }

        public int MUX_BIAS_SEL
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        public int MUX_L_INPUT_SEL
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Exposed to the view as a step from 1 to 6, not as the raw register value. The conversion
        /// is chosen by property name inside MUXGetProperty and MUXSetProperty.
        /// </summary>
        public int MUX_L_GAIN
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        public int MUX_R_INPUT_SEL
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        public int MUX_R_GAIN
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        public int MUX_MIC_INPUT_SEL
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        public int MUX_MIC_GAIN
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /* Methods */

        private int MUXGetProperty([CallerMemberName]string propName = null)
        {
            var ret = _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(MUXRegisters), propName, 0);
            // These name checks pick out the three gain fields. Any other MUX field skips the
            // switch and returns the raw model value.
            if (propName.Equals("MUX_L_GAIN")
                || propName.Equals("MUX_R_GAIN")
                || propName.Equals("MUX_MIC_GAIN"))
            {
                // Maps a single set bit to its position plus one, so 0x08 (bit 3) reads as 4. A
                // value of 0, or one with several bits set such as 0x03, matches no case and reads
                // as 0.
                switch (ret)
                {
                    case 0x01:
                        {
                            return 1;
                        }

                    case 0x02:
                        {
                            return 2;
                        }

                    case 0x04:
                        {
                            return 3;
                        }

                    case 0x08:
                        {
                            return 4;
                        }

                    case 0x10:
                        {
                            return 5;
                        }

                    case 0x20:
                        {
                            return 6;
                        }

                    default:
                        {
                            return 0;
                        }
                }
            }

            return ret;
        }

        private void MUXSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            if (propName.Equals("MUX_L_GAIN")
                || propName.Equals("MUX_R_GAIN")
                || propName.Equals("MUX_MIC_GAIN"))
            {
                // Inverse mapping: step n becomes 1 << (n - 1), so 4 is written as 0x08. Any value
                // outside 1 to 6, including 0, a negative number or 7, writes 0 to the field.
                switch (propValue)
                {
                    case 1:
                        propValue = 0x01;
                        break;

                    case 2:
                        propValue = 0x02;
                        break;

                    case 3:
                        propValue = 0x04;
                        break;

                    case 4:
                        propValue = 0x08;
                        break;

                    case 5:
                        propValue = 0x10;
                        break;

                    case 6:
                        propValue = 0x20;
                        break;

                    default:
                        propValue = 0;
                        break;
                }
            }

            // The model receives the converted value, not the step the caller passed.
            // PropertyChanged then makes the view re-read the field and convert it back to a step.
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(MUXRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }
    }
}
