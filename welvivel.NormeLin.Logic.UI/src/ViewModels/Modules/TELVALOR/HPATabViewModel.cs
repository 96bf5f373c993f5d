/*
 * Presents fields of the HPARegisters group in Register081Bank as bindable properties. It uses the
 * same pattern as the GPIO tab: every getter and setter forwards to the shared I2CRegisterModel,
 * keyed by the property's own name. Each setter raises PropertyChanged after the write. Boolean
 * properties convert through Convert.ToByte and Convert.ToBoolean, while HPA_CLIMIT and OC_SD_GAIN
 * pass plain int values.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    /// <summary>
    /// Keeps no register values itself, so its displayed state follows whatever the model holds.
    /// </summary>
    public class HPATabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;

        public HPATabViewModel()
        {
            // The constructor requires I2CRegisterModel to be registered with the service locator
            // beforehand, because GetInstance throws if the type cannot be resolved.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Public Properties

        /// <summary>
        /// Setting this to false sends 0 to the model. Reading it returns true for any non-zero
        /// field value.
        /// </summary>
        public bool HPA_EN_HOCL
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_EN_SOCW
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// The int is forwarded with no bounds check here, so a value out of the field's range
        /// reaches the model as given.
        /// </summary>
        public int HPA_CLIMIT
        {
            get => HPAGetProperty();
            set => HPASetProperty(value);
        }

        public bool HPA_EN_INPUT_L
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_EN_OUTPUT_L
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_ENB_OUTSHUNT_L
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_EN_INPUT_R
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_EN_OUTPUT_R
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_ENB_OUTSHUNT_R
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_ATT_L
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_ATT_R
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_FB_AMP_ENGAGE_L
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_FB_AMP_ENGAGE_R
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_FB_AMP_PDB_L
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool HPA_FB_AMP_PDB_R
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool OC_MODE
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// The name "OC_SD_GAIN" comes from CallerMemberName and is the key the model looks up
        /// within HPARegisters.
        /// </summary>
        public int OC_SD_GAIN
        {
            get => HPAGetProperty();
            set => HPASetProperty(value);
        }

        public bool OC_SD_EN
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// The power and regulator flags below follow the same bool-to-byte mapping. Only the
        /// property name tells them apart in the model.
        /// </summary>
        public bool MICBIAS_PDB
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool AREG_PDB
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool LP_REG1V8
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool LP_REG3V3
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool BG_SEL_LP_AREG1
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool BG_SEL_LP_AREG2
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool BG_FC_ENB
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool BG_FC_LN
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool SEL_AVDD_1V9
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool SEL_AVDD_2V0
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool AVCC_DAC_2V7
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool AVCC_DAC_2V8
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool AREF_PD
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        public bool DVDD_SHUNT_ENB
        {
            get => Convert.ToBoolean(HPAGetProperty());
            set => HPASetProperty(Convert.ToByte(value));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the model's int value for the calling property, using the same bank and group
        /// types as HPASetProperty so that reads and writes reach one field.
        /// </summary>
        private int HPAGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(HPARegisters), propName);
        }

        private void HPASetProperty(int propValue, [CallerMemberName] string propName = null)
        {

            // The write happens before the notification, so a binding that re-reads the getter
            // sees the value the model now holds.
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(HPARegisters), propValue, propName, true);

            // Notifies only the property that was set. Other properties are not refreshed, even if
            // the write changed what their getters return.
            RaisePropertyChanged(propName);
        }

        #endregion
    }
}
