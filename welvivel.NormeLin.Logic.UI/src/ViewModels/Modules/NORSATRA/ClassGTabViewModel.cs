/*
 * Exposes the Class G register fields as bindable view-model properties. Each accessor passes its
 * own name, through CallerMemberName, to two shared helpers. The helpers read or write that field
 * in the ClassGRegisters layout of Register014Bank through the shared I2CRegisterModel. After a
 * write, change notification goes out for the property and for any companion property with a "_DB"
 * suffix.
 */
using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    public class ClassGTabViewModel : ViewModelBase
    {
        private readonly I2CRegisterModel _i2CRegisterModel;

        public ClassGTabViewModel()
        {
            // The model is resolved from the service locator, so the locator must be configured
            // before this view model is constructed.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        public int CG_DECAY_RATE
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        public bool CG_CPH_PS_CTRL
        {
            // Any nonzero raw field value reads as true, and writes store 0 or 1.
            get => Convert.ToBoolean(ClassGGetProperty());
            set => ClassGSetProperty(Convert.ToByte(value));
        }

        public bool CG_ABG_TUNE_CTRL
        {
            get => Convert.ToBoolean(ClassGGetProperty());
            set => ClassGSetProperty(Convert.ToByte(value));
        }

        public bool CG_UNLATCH_ON_MUTE
        {
            get => Convert.ToBoolean(ClassGGetProperty());
            set => ClassGSetProperty(Convert.ToByte(value));
        }

        public bool CG_ENABLE
        {
            get => Convert.ToBoolean(ClassGGetProperty());
            set => ClassGSetProperty(Convert.ToByte(value));
        }

        public bool CG_LATCH_MODE
        {
            get => Convert.ToBoolean(ClassGGetProperty());
            set => ClassGSetProperty(Convert.ToByte(value));
        }

        public int CG_DECAY_DELAY
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        /// <summary>
        /// Kept private, so bindings use CG_THRESHOLD_DB; writing it still notifies CG_THRESHOLD_DB
        /// through the suffix check in ClassGSetProperty.
        /// </summary>
        private int CG_THRESHOLD
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        public double CG_THRESHOLD_DB
        {
            // The raw value counts half-steps below zero: raw 6 reads as -3.0. Writing -2.75 gives
            // 5.5, which the cast truncates to 5.
            get => -CG_THRESHOLD/2.0;
            set => CG_THRESHOLD = (int)-(value * 2);
        }

        public int ENSM_POSTDELAY
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        public int ENSM_PREDELAY
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        public int CG_AMP_MODE
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        public int ABG_TUNE_HIGH
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        public int ABG_TUNE_LOW
        {
            get => ClassGGetProperty();
            set => ClassGSetProperty(value);
        }

        private int ClassGGetProperty([CallerMemberName] string propName = null)
        {
            var output = _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(ClassGRegisters), propName, 0);
            // CG_AMP_MODE is shown as a two-state value: raw 3 reads as 1, and every other raw
            // value reads as 0.
            if (propName.Equals("CG_AMP_MODE"))
            {
                if(output == 3)
                    return 1;
                return 0;
            }

            return output;
        }

        private void ClassGSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            if (propName.Equals("CG_AMP_MODE"))
            {
                // This is the inverse of the read mapping: 1 is stored as 3, and any other value
                // is stored as 0.
                if(propValue == 1)
                    propValue = 3;
                else
                    propValue = 0;
            }
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(ClassGRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
            // A reflection lookup finds the public decibel companion, so a write to CG_THRESHOLD
            // also refreshes CG_THRESHOLD_DB.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
    }
}
