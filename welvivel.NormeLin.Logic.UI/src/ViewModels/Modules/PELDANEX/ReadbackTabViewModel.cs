/*
 * Exposes read-only register fields as bindable boolean or integer properties whose values are
 * fetched from a shared I2C register model on every get, not stored here. Every getter calls one
 * helper, which passes the getter's own name as the field key along with the Register086Bank and
 * ReadbackRegisters types. The boolean getters use Convert.ToBoolean, so any nonzero value reads
 * as true. This class raises no change notifications itself.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;
using static welvivel.NormeLin.Logic.UI.Types.PELDANEX.ReadbackRegisters;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX
{
    public class ReadbackTabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;
        public ReadbackTabViewModel()
        {
            // The model is resolved once, at construction, so the locator must already be able to
            // supply an I2CRegisterModel when this view model is created.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }
        /// <summary>
        /// The property name is the lookup key, so these names must match the field names the model
        /// resolves through ReadbackRegisters; renaming a property changes the key that is sent.
        /// </summary>
        public bool CLIP_FLAG_CH2 { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool CLIP_FLAG_CH1 { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool F1 { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }

        public bool MODES { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool ADDR2 { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool ADDR1 { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool PLL_LOCKED { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        /// <summary>
        /// The integer getters return the model's value unconverted, which suits fields that can
        /// hold more than 0 or 1.
        /// </summary>
        public int CHIP_ID { get { return this.ReadbackGetProperty(); } }
        public int REV_ID { get { return this.ReadbackGetProperty(); } }
        public int EXP_INPUTS { get { return this.ReadbackGetProperty(); } }
        public int ADDR_H_N { get { return this.ReadbackGetProperty(); } }
        public int ADC_STATE { get { return this.ReadbackGetProperty(); } }

        public bool ADC_ENABLED { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool RATIO_VALID { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool ADC_DIV_HALF_REG { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public int ADC_DIV_REG { get { return this.ReadbackGetProperty(); } }
        public bool LP_DC2_VALID { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool LP_DC1_VALID { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool TDM_VALID { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }

        public int AUTO_CH_NUM { get { return this.ReadbackGetProperty(); } }
        public bool GPIO5_READBACK { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool GPIO4_READBACK { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool GPIO3_READBACK { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool GPIO2_READBACK { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }
        public bool GPIO1_READBACK { get { return Convert.ToBoolean(this.ReadbackGetProperty()); } }

        public int ADC1_DC { get { return this.ReadbackGetProperty(); } }
        public int ADC2_DC { get { return this.ReadbackGetProperty(); } }
        public int ADC1_PEAK { get { return this.ReadbackGetProperty(); } }
        public int ADC2_PEAK { get { return this.ReadbackGetProperty(); } }


        /// <summary>
        /// The caller's name is filled in by CallerMemberName, so the getters call this without
        /// arguments; passing a name explicitly would override that key.
        /// </summary>
        private int ReadbackGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register086Bank), typeof(ReadbackRegisters), propName);
        }
    }
}
