/*
 * Exposes one register group of the SOLTALOR register bank as bindable properties, and supplies a
 * tooltip text for each property. Every property accessor passes its own name, filled in by
 * CallerMemberName, to a private helper. The helper hands that name, with the fixed bank and group
 * types, to the I2C register model fetched at construction. Reads go to the model on every get and
 * nothing is cached here. Writes go to the model first and then raise a change notice under the
 * same name. Tooltip texts come from a table chosen by the chip mode the model reports at the
 * moment of the read.
 */
using System;
using System.Runtime.CompilerServices;

using CommonServiceLocator;
using GalaSoft.MvvmLight;

using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR
{
    /// <summary>
    /// Shares its class name with the TELVALOR PLL tab, so the namespace decides which one a view
    /// gets.
    /// </summary>
    public class PLLTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned only in the constructor, and every register and tooltip accessor below reads
        /// through it.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public PLLTabViewModel()
        {
            // Resolved once here, so every property keeps using the instance the locator returned
            // when this view model was built.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Flag properties: Convert.ToBoolean makes any nonzero field value true, so a field
        /// holding 2 reads as true. Convert.ToByte writes true as 1 and false as 0. Every bool
        /// property below follows this pattern.
        /// </summary>
        public bool AO_SOFT_RESET
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_SOFT_RESET
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_BYP
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Multi-bit fields: the int passes straight through in both directions, and this class
        /// checks no range, so any limit on the value is left to the register model. The other int
        /// properties work the same way.
        /// </summary>
        public int SEL_PLL_IN
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool EN_PLL_CLKIN
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int SEL_SYSCLK_IN
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool EN_ANA_CLKIN
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool DVDD_SHUNTB
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool SEL_1V_DREG
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_TEST_EN
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int SEL_CLK_DIV
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public int PLL_CP_BIAS_SEL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public int PLL_PFD_DELAY_SEL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool PLL_VCO_FLIMIT_PD
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_VCO_PDB
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_CP_PDB
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int PLL_VCO_BAND_CTRL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public int PLL_VCO_KVCO_CTRL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public int PLL_VCO_IB_AMP_CTRL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool REF_SEL_1V8
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_OSCREG_PDB
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int PLL_CLK_IN_DIV
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool PLL_FB_DIV_LOAD
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int PLL_CLK_FB_DIV
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool PLL_REG_PDB_HV
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_REG_PDB_1V2
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_REG_BYP_HV
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_REG_BYP_1V2
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int PLL_VREF_SEL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool PLL_LOW_BW
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public int PLL_CLK_OUT_DIV
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public int PLL_VCO_FLIMIT_CTRL
        {
            get => PLLGetProperty();
            set => PLLSetProperty(value);
        }

        public bool PLL_DIG_RSTB
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_INT_FB_EN
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_VCO_DIODE_EN
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_OSCREG_REF_SEL
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        public bool PLL_HV_RC
        {
            get => Convert.ToBoolean(PLLGetProperty());
            set => PLLSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Read-only tooltip texts, one per register property. Each getter passes its own full
        /// name, such as "PLL_BYP_TOOLTIP", and this class raises no change notice for any of them.
        /// </summary>
        public string AO_SOFT_RESET_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_SOFT_RESET_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_BYP_TOOLTIP => PLLToolTipGetProperty();

        public string SEL_PLL_IN_TOOLTIP => PLLToolTipGetProperty();

        public string EN_PLL_CLKIN_TOOLTIP => PLLToolTipGetProperty();

        public string SEL_SYSCLK_IN_TOOLTIP => PLLToolTipGetProperty();

        public string EN_ANA_CLKIN_TOOLTIP => PLLToolTipGetProperty();

        public string DVDD_SHUNTB_TOOLTIP => PLLToolTipGetProperty();

        public string SEL_1V_DREG_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_TEST_EN_TOOLTIP => PLLToolTipGetProperty();

        public string SEL_CLK_DIV_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_CP_BIAS_SEL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_PFD_DELAY_SEL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_FLIMIT_PD_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_PDB_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_CP_PDB_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_BAND_CTRL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_KVCO_CTRL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_IB_AMP_CTRL_TOOLTIP => PLLToolTipGetProperty();

        public string REF_SEL_1V8_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_OSCREG_PDB_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_CLK_IN_DIV_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_FB_DIV_LOAD_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_CLK_FB_DIV_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_REG_PDB_HV_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_REG_PDB_1V2_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_REG_BYP_HV_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_REG_BYP_1V2_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VREF_SEL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_LOW_BW_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_CLK_OUT_DIV_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_FLIMIT_CTRL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_DIG_RSTB_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_INT_FB_EN_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_VCO_DIODE_EN_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_OSCREG_REF_SEL_TOOLTIP => PLLToolTipGetProperty();

        public string PLL_HV_RC_TOOLTIP => PLLToolTipGetProperty();

        /// <summary>
        /// Because of CallerMemberName, a call from inside PLL_BYP's getter arrives with propName
        /// "PLL_BYP". The property's name is therefore the field's key, and renaming a property
        /// changes which name the model is asked for.
        /// </summary>
        private int PLLGetProperty([CallerMemberName] string propName = null)
        {
            // The bank type and register group type are fixed, so every property of this tab
            // addresses the same group and only the name differs between calls.
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(PLLRegisters),
                                                 propName);
        }

        /// <summary>
        /// propName comes from the calling property, as in PLLGetProperty. propValue is already 0
        /// or 1 when the caller is a bool property.
        /// </summary>
        private void PLLSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(PLLRegisters),
                                          propValue, propName);
            // Raised after the write, on every set even when the value is unchanged, and under the
            // caller's own name, so a binding re-reads that property through the model. The
            // matching _TOOLTIP property gets no notice.
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// The calling property's name, including the _TOOLTIP suffix, is the key into the tooltip
        /// table of the current chip mode.
        /// </summary>
        public string PLLToolTipGetProperty([CallerMemberName] string propName = null)
        {
            string ret;
            // The mode is read at each call, so the table follows the model's current chip mode.
            // ES9842, ES9840, ES9822 and ES9820 each map to their own bank and tooltip group type.
            switch (_i2CRegisterModel.TELVILIO076ChipMode)
            {
                case TELVILIO076Mode.ES9842:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(PLLRegistersToolTips9842), propName);
                    break;
                case TELVILIO076Mode.ES9840:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(PLLRegistersToolTips9840), propName);
                    break;
                case TELVILIO076Mode.ES9822:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(PLLRegistersToolTips9822), propName);
                    break;
                case TELVILIO076Mode.ES9820:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(PLLRegistersToolTips9820), propName);
                    break;
                // Any mode not listed above falls back to the ES9842 tables, so a lookup is still
                // made with the same property name.
                default:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(PLLRegistersToolTips9842), propName);
                    break;
            }
            return ret;
        }
    }
}
