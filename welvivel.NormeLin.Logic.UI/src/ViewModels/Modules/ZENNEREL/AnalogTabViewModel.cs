/*
 * Exposes the analog input mux selections as bindable int properties that read and write through
 * the shared I2CRegisterModel under Register014_UBank and AnalogRegisters. The two 3BIT properties
 * are translated between a one-hot field value and an index from 0 to 3. The FORCE properties pass
 * their raw values through unchanged.
 */
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    public class AnalogTabViewModel : ViewModelBase
    {
        I2CRegisterModel _i2CRegisterModel;
        public AnalogTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            
        }
        public int FORCE_MUX_R_INPUT_SEL
        {
            get
            {
                return AnalogGetProperty();
            }
            set
            {
                AnalogSetProperty(value);
            }
        }
        public int MUX_R_INPUT_SEL_3BIT
        {
            get
            {
                return AnalogGetProperty();
            }
            set
            {
                AnalogSetProperty(value);
            }
        }
        public int FORCE_MUX_L_INPUT_SEL
        {
            get
            {
                return AnalogGetProperty();
            }
            set
            {
                AnalogSetProperty(value);
            }
        }
        public int MUX_L_INPUT_SEL_3BIT
        {
            get
            {
                return AnalogGetProperty();
            }
            set
            {
                AnalogSetProperty(value);
            }
        }
        /// <summary>
        /// For the 3BIT fields, the one-hot value is turned into an index: 0b001 gives 1, 0b010
        /// gives 2 and 0b100 gives 3. A value of 0, or any other value such as 0b011, gives 0.
        /// </summary>
        int AnalogGetProperty([CallerMemberName] string propName = null)
        {
            int value = _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(AnalogRegisters), propName, 0);
            if (propName.Equals("MUX_R_INPUT_SEL_3BIT") || propName.Equals("MUX_L_INPUT_SEL_3BIT"))
            {
                switch (value)
                {
                    case 0b001: return 1;
                    case 0b010: return 2;
                    case 0b100: return 3;
                    default: return 0;
                }
            }
            else return value;
        }

        /// <summary>
        /// For the 3BIT fields this is the inverse of AnalogGetProperty: index 2 is written as
        /// 0b010 and reads back as 2. Any index outside 1 to 3 writes 0. Other fields are written
        /// as given.
        /// </summary>
        void AnalogSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            if (propName.Equals("MUX_R_INPUT_SEL_3BIT") || propName.Equals("MUX_L_INPUT_SEL_3BIT"))
            {
                switch (propValue)
                {
                    case 1: propValue = 0b001; break;
                    case 2: propValue = 0b010; break;
                    case 3: propValue = 0b100; break;
                    default: propValue = 0; break;
                }
            }
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(AnalogRegisters), propValue, propName);
            RaisePropertyChanged(propName);
        }
    }
}
