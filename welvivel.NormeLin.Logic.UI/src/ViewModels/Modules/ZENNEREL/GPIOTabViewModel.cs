/*
 * Exposes the chip's register bank fields as bindable properties for a GPIO tab. The properties
 * cover wake enables, GPIO configuration, GPIO inversion and interrupt flags. Each property holds
 * no value of its own: its getter and setter call one of two private helper pairs, which read or
 * write through the shared I2CRegisterModel. They pass Register014_UBank, either GPIORegisters or
 * SystemRegisters, and the calling property's own name as the field key. Setters raise
 * PropertyChanged after writing. The constructor resolves the register model and the ZENNEREL view
 * model from the service locator, then uses the chip mode once to fill three plain layout
 * properties.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using GalaSoft.MvvmLight;
using System;
using System.CodeDom;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
  public class GPIOTabViewModel : ViewModelBase
  {
    /// <summary>
    /// Register model resolved from the service locator; every register-backed getter and setter in
    /// this class goes through it, so the class keeps no cached copy of any register value.
    /// </summary>
    I2CRegisterModel _i2CRegisterModel;
    /// <summary>
    /// Read only for its ZENNERELChipMode, and only during construction, by ZENNERELChipModeUpdate.
    /// </summary>
    ZENNERELViewModel _zenneRelViewModel;
    /// <summary>
    /// Both dependencies must be resolved before ZENNERELChipModeUpdate runs, because that method
    /// dereferences _zenneRelViewModel. If either service is not registered, construction fails
    /// before any property is usable.
    /// </summary>
    public GPIOTabViewModel()
    {
      _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
      _zenneRelViewModel = ServiceLocator.Current.GetInstance<ZENNERELViewModel>();
      // Runs once here and nowhere else in this class, so GPIO12_ENABLE, GPIO13_ENABLE and
      // GPIO14_ROW reflect the chip mode at the moment this view model was created.
      ZENNERELChipModeUpdate();
    }

    #region SYSTEM
    #region WAKE ENABLE

    /// <summary>
    /// Wake enable flags use the SystemRegisters helpers. The getter turns any nonzero field value
    /// into true, so a stored 1 reads as true and 0 as false. The setter sends Convert.ToByte(true)
    /// = 1 or Convert.ToByte(false) = 0, widened to int. The property name itself, for example
    /// "GPIO14_WK_EN", is the key passed to the model.
    /// </summary>
    public bool GPIO14_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }

    public bool GPIO13_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO12_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }

    public bool GPIO11_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO10_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO9_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO8_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO7_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO6_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO5_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO4_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO3_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO2_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    public bool GPIO1_WK_EN
    {
      get { return Convert.ToBoolean(SystemGetProperty()); }
      set { SystemSetProperty(Convert.ToByte(value)); }
    }
    #endregion
    #endregion

    #region GPIO
    #region CONFIG
    /// <summary>
    /// Configuration values pass through as raw ints with no conversion or range check in this
    /// class. Whatever range the field accepts is left to I2CRegisterModel.SetProperty. The getter
    /// returns the stored integer unchanged, so a UI binding sees exactly what the model holds.
    /// </summary>
    public int GPIO2_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO1_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO4_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO3_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO6_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO5_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO8_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO7_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO10_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO9_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    /// <summary>
    /// Plain auto-property that does not touch the register model and raises no change
    /// notification. ZENNERELChipModeUpdate sets it to false for ES9068 and true for every other
    /// mode.
    /// </summary>
    public bool GPIO12_ENABLE { get; set; }
    public int GPIO12_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO11_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    /// <summary>
    /// Same pattern as GPIO12_ENABLE: false only in ES9068 mode, otherwise true, and set once
    /// during construction.
    /// </summary>
    public bool GPIO13_ENABLE { get; set; }
    /// <summary>
    /// Set to 4 in ES9068 mode and 6 otherwise. It is a plain stored int, not a register field.
    /// </summary>
    public int GPIO14_ROW { get; set; }
    public int GPIO14_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    public int GPIO13_CFG
    {
      get { return GPIOGetProperty(); }
      set { GPIOSetProperty(value); }
    }
    /// <summary>
    /// Although it is a flag, this one goes through the GPIORegisters helpers rather than the
    /// SystemRegisters helpers used by the wake enables. Reading it yields true for any nonzero
    /// field value.
    /// </summary>
    public bool GPIO_INTERRUPT_ENABLE
		{
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
		#endregion

		#region INVERT
		/// <summary>
		/// Each invert flag maps to the GPIORegisters field of the same name, with the same 0/1
		/// conversion as the other boolean properties. Setting INVERT_GPIO_14 to true writes 1
		/// under the key "INVERT_GPIO_14" and then raises PropertyChanged for that name.
		/// </summary>
		public bool INVERT_GPIO_14
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_13
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_12
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_11
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_10
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_9
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_8
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_7
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_6
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_5
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_4
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_3
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_2
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool INVERT_GPIO_1
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    #endregion

    #region Interrupts
    /// <summary>
    /// The IM_ flags and the IC_ flags below differ only in their names. Because the name is the
    /// lookup key, each one reaches a distinct GPIORegisters field. Both groups use the same
    /// bool-to-0/1 mapping.
    /// </summary>
    public bool IM_JDET_RAMP_MIN_OUT
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_RAMP_MAXED
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_BD_COMP_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_BM_COMP_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_IMP_COMP_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_COMP1_R_1
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_COMP1_R_0
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_JDET_COMP2_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_MQA_AUTH_STATE
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_DAC_CLKEN_1FS
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_AUX_MIX_CLKEN_1FS
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_MCU
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_AUTOMUTE_STATUS_CH2
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_AUTOMUTE_STATUS_CH1
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_SOFT_START_DONE
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IM_LOCK_STATUS
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }

    /// <summary>
    /// Writes through the same GPIO setter as IM_ flags, so assigning false sends 0 under the key
    /// "IC_JDET_RAMP_MIN_OUT".
    /// </summary>
    public bool IC_JDET_RAMP_MIN_OUT
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_RAMP_MAXED
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_BD_COMP_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_BM_COMP_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_IMP_COMP_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_COMP1_R_1
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_COMP1_R_0
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_JDET_COMP2_R
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_MQA_AUTH_STATE
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_DAC_CLKEN_1FS
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_AUX_MIX_CLKEN_1FS
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_MCU
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_AUTOMUTE_STATUS_CH2
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_AUTOMUTE_STATUS_CH1
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_SOFT_START_DONE
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    public bool IC_LOCK_STATUS
    {
      get { return Convert.ToBoolean(GPIOGetProperty()); }
      set { GPIOSetProperty(Convert.ToByte(value)); }
    }
    #endregion

    #endregion

    #region HELPERS
    /// <summary>
    /// CallerMemberName fills propName with the name of the calling property, so a call from
    /// INVERT_GPIO_3's getter passes "INVERT_GPIO_3". Renaming a property therefore changes the key
    /// sent to the model. Callers must not pass a name explicitly unless they mean to address a
    /// different field.
    /// </summary>
    private int GPIOGetProperty([CallerMemberName]String propName = null)
    {
      return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(GPIORegisters), propName);
    }
    /// <summary>
    /// The write happens before RaisePropertyChanged. A handler that re-reads the property in
    /// response then queries the model after the new value is stored. Every assignment raises the
    /// notification, even when the value equals the current one, since no comparison is made here.
    /// </summary>
    private void GPIOSetProperty(int propValue, [CallerMemberName]String propName = null)
    {
      _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(GPIORegisters), propValue, propName);
      base.RaisePropertyChanged(propName);
    }
    /// <summary>
    /// Identical to GPIOGetProperty except that it names SystemRegisters as the register group.
    /// Both helper pairs share Register014_UBank as the bank type.
    /// </summary>
    private int SystemGetProperty([CallerMemberName]String propName = null)
    {
      return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(SystemRegisters), propName);
    }
    /// <summary>
    /// Same write-then-notify order as GPIOSetProperty, using the SystemRegisters group and the
    /// caller's property name.
    /// </summary>
    private void SystemSetProperty(int propValue, [CallerMemberName]String propName = null)
    {
      _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(SystemRegisters), propValue, propName);
      base.RaisePropertyChanged(propName);
    }

    /// <summary>
    /// Only ES9068 has its own values. ES9280PRO, ES9281PRO and any unlisted mode fall through to
    /// the default branch, which enables GPIO12 and GPIO13 and sets GPIO14_ROW to 6.
    /// </summary>
    private void ZENNERELChipModeUpdate()
    {
      switch (_zenneRelViewModel.ZENNERELChipMode)
      {
        case (TELVILIO014Mode.ES9068):
          GPIO12_ENABLE = false;
          GPIO13_ENABLE = false;
          GPIO14_ROW = 4;
          break;
        case (TELVILIO014Mode.ES9280PRO):
        case (TELVILIO014Mode.ES9281PRO):
        default:
          GPIO12_ENABLE = true;
          GPIO13_ENABLE = true;
          GPIO14_ROW = 6;
          break;
      }
    }
    #endregion
  }
}
