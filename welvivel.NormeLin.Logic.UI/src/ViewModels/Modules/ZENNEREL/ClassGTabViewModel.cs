/*
 * Exposes the Class G register fields as bindable view-model properties, each backed by the I2C
 * register model rather than by a local field. Every getter and setter goes through
 * ClassGGetProperty or ClassGSetProperty, which receive the calling property's name and pass it to
 * the model together with the register bank and register group types. Boolean properties are
 * stored as 0 or 1, and CG_AMP_MODE is translated between 0/1 in the view and 0/3 in the register.
 */
using GalaSoft.MvvmLight;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    public class ClassGTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved from the service locator in the constructor; all reads and writes in this class
        /// go through it.
        /// </summary>
        private Models.I2CRegisterModel _i2CRegisterModel;

        public ClassGTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<Models.I2CRegisterModel>();
        }

        public int CG_DECAY_RATE
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public bool CG_CPH_PS_CTRL
        {
            // Any nonzero register value reads as true; writes store true as 1 and false as 0.
            get { return System.Convert.ToBoolean(ClassGGetProperty()); }
            set { ClassGSetProperty(System.Convert.ToByte(value)); }
        }

        public bool CG_ABG_TUNE_CTRL
        {
            get { return System.Convert.ToBoolean(ClassGGetProperty()); }
            set { ClassGSetProperty(System.Convert.ToByte(value)); }
        }

        public bool CG_UNLATCH_ON_MUTE
        {
            get { return System.Convert.ToBoolean(ClassGGetProperty()); }
            set { ClassGSetProperty(System.Convert.ToByte(value)); }
        }

        public bool CG_ENABLE
        {
            get { return System.Convert.ToBoolean(ClassGGetProperty()); }
            set { ClassGSetProperty(System.Convert.ToByte(value)); }
        }

        public bool CG_LATCH_MODE
        {
            get { return System.Convert.ToBoolean(ClassGGetProperty()); }
            set { ClassGSetProperty(System.Convert.ToByte(value)); }
        }

        public int CG_DECAY_DELAY
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public int CG_THRESHOLD
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public int ENSM_POSTDELAY
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public int ENSM_PREDELAY
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public int CG_AMP_MODE
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public int ABG_TUNE_HIGH
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        public int ABG_TUNE_LOW
        {
            get { return ClassGGetProperty(); }
            set { ClassGSetProperty(value); }
        }

        /// <summary>
        /// Because of CallerMemberName, propName is the calling property's name, so each property
        /// name doubles as the field name handed to the model.
        /// </summary>
        int ClassGGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            var retVal = _i2CRegisterModel.GetProperty(typeof(Types.ZENNEREL.Register014_UBank), typeof(Types.ZENNEREL.ClassGRegisters), propName, 0);

            // Only a register value of 3 shows as 1; any other value, for example 2, shows as 0.
            if (propName.Equals("CG_AMP_MODE"))
            {
                if (retVal == 3)
                    return 1;
                else
                    return 0;
            }
            else
                return retVal;
        }

        void ClassGSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            // Inverse of the getter mapping: 1 is written as 3 and any other value, including 2,
            // is written as 0.
            if (propName.Equals("CG_AMP_MODE"))
            {
                if (propValue == 1)
                    propValue = 3;
                else
                    propValue = 0;
            }

            _i2CRegisterModel.SetProperty(typeof(Types.ZENNEREL.Register014_UBank), typeof(Types.ZENNEREL.ClassGRegisters), propValue, propName, true, 0);
            // Raised after the write so bound views re-read the getter, which applies the
            // CG_AMP_MODE mapping again.
            RaisePropertyChanged(propName);
        }
    }
}
