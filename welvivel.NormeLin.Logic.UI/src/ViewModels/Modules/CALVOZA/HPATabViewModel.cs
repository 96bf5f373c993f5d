/*
 * Exposes the fields of the HPARegisters group within Register071Bank as bindable properties and
 * keeps no values of its own. Every accessor passes its own property name, filled in by
 * CallerMemberName, to a private helper that reads or writes through an I2CRegisterModel taken
 * from the service locator. Boolean properties read nonzero as true and write 1 or 0, and the two
 * integer properties pass values unchanged. Each write is followed by a change notification for
 * that property only.
 */
using System;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA
{
    public class HPATabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved in the constructor and dereferenced by each helper, so it must be set before
        /// any binding reads a property.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public HPATabViewModel()
        {
            // Requires the locator to be configured with an I2CRegisterModel before this view
            // model is created.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region HPA Registers

        /// <summary>
        /// Bool properties here read any nonzero field value as true and write 1 for true and 0 for
        /// false, through Convert.ToByte widened to int.
        /// </summary>
        public bool HPA_EN_HOCL
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_EN_SOCW
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Integer field with no range check in this class: a value such as 5 goes to the model as
        /// 5, and whatever the model reports is shown.
        /// </summary>
        public int HPA_CLIMIT
        {
            get { return HPAGetProperty(); }
            set { HPASetProperty(value); }
        }

        public bool HPA_EN_INPUT_L
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_EN_OUTPUT_L
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_ENB_OUTSHUNT_L
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_EN_INPUT_R
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_EN_OUTPUT_R
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_ENB_OUTSHUNT_R
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_ATT_L
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_ATT_R
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_FB_AMP_ENGAGE_L
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_FB_AMP_ENGAGE_R
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_FB_AMP_PDB_L
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool HPA_FB_AMP_PDB_R
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool OC_MODE
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// One of the two integer properties in this class, alongside HPA_CLIMIT, and passed
        /// through without conversion.
        /// </summary>
        public int OC_SD_GAIN
        {
            get { return HPAGetProperty(); }
            set { HPASetProperty(value); }
        }

        public bool OC_SD_EN
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool MICBIAS_PDB
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool AREG_PDB
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool BG_SEL_LP_DREG
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool BG_SEL_LP_AREG1
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool BG_SEL_LP_AREG2
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool BG_FC_ENB
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool BG_FC_LN
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        public bool DVDD_SHUNT_ENB
        {
            get { return Convert.ToBoolean(HPAGetProperty()); }
            set { HPASetProperty(Convert.ToByte(value)); }
        }

        #endregion

        /// <summary>
        /// The property name is the lookup key, so renaming a property changes which field is read.
        /// </summary>
        private int HPAGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(HPARegisters), propName);
        }

        private void HPASetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // Every write in this class uses the same type pair and trailing true, so only the
            // name and value vary.
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(HPARegisters), propValue, propName, true);
            // Raised after the write so that bindings re-reading the property see the model's new
            // value; no other property is notified.
            RaisePropertyChanged(propName);
        }
    }
}
