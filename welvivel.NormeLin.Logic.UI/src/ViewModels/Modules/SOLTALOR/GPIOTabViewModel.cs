/*
 * Presents a chip's GPIO and PWM register fields to a view as bindable properties and stores none
 * of the values itself. Each value getter and setter passes its own name, through
 * CallerMemberName, to GPIOGetProperty or GPIOSetProperty. Those helpers read or write the
 * I2CRegisterModel under the Register076Bank and GPIORegisters types. Tooltip properties go
 * through GPIOToolTipGetProperty, which picks one of four tooltip banks from the model's
 * TELVILIO076ChipMode. The constructor resolves the model first and then fills GPIO_CFG_OPTIONS
 * for the current chip mode. It then subscribes to messenger notifications so the option list is
 * swapped again when a chip-mode update arrives.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR
{
   /// <summary>
   /// This class contains properties that GPIO Tab can use.
   /// </summary>
   public class GPIOTabViewModel : ViewModelBase
   {
      #region Private Variables

      /// <summary>
      /// The only state this view model holds. It is set once in the constructor, and every value,
      /// option-list choice and tooltip is read from or written to it, so the tab shows what the
      /// model stores rather than copies of its own.
      /// </summary>
      private I2CRegisterModel _i2CRegisterModel;
      #endregion Private Variables

      #region Constructor

      /// <summary>
      /// Takes no parameters because the model comes from ServiceLocator.Current. A locator able to
      /// supply an I2CRegisterModel must be set up before this view model is constructed, or
      /// GetInstance fails and construction stops.
      /// </summary>
      public GPIOTabViewModel()
      {
         // This must run before TELVILIO076ChipModeUpdate, because that method reads TELVILIO076ChipMode
         // from this field and would throw on a null reference if the order were swapped.
         _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>(); //Get I2C Register Model Singleton Instance
         // Runs once here so that GPIO_CFG_OPTIONS holds a list before any binding reads it. Later
         // changes to the list come only through the messenger handler registered below.
         TELVILIO076ChipModeUpdate();


         // The handler is registered with this instance as recipient, and it reacts to every
         // NotificationMessage carrying an TELVILIO076ViewModelMessage, not only the chip-mode one.
         MessengerInstance.Register<NotificationMessage<TELVILIO076ViewModelMessage>>(this,
             (msg) =>
             {
                // msg.Content is the enum value that says which kind of update was sent, and
                // msg.Notification is the string sent with it; both are tested in the condition
                // below.
                var message = msg.Content; //Generic Message Type
                var notificationMessage = msg.Notification; // Notification Message Type

                // Both checks must pass. The content must be ChipModeUpdate, and the text must
                // equal "True" by string.Equals, which is ordinal and case-sensitive, so "true" or
                // "TRUE" leaves the option list unchanged.
                if (message == TELVILIO076ViewModelMessage.ChipModeUpdate && notificationMessage.Equals("True"))
                {
                   // Re-reads the chip mode from the model, not from the message, so the message
                   // only signals a change. The new mode must already be stored in the model when
                   // the notification is sent.
                   TELVILIO076ChipModeUpdate();
                }
             });
      }
      #endregion Contructor

      #region Binding Variables
      /// <summary>
      /// Holds the GPIO configuration choices the view binds to. Within this class it is only ever
      /// pointed at one of the four fixed lists below, by TELVILIO076ChipModeUpdate. Its
      /// auto-setter raises no PropertyChanged, so code that assigns it directly must notify on its
      /// own.
      /// </summary>
      public ObservableCollection<string> GPIO_CFG_OPTIONS
      {
         get;set;
      }
      /// <summary>
      /// All four lists hold 16 names at positions 0 to 15 and differ only at positions 3, 6 and 7.
      /// For example, position 3 reads "Raw Data Outputs" here but "Reserved" in the 9840 list.
      /// </summary>
      public ObservableCollection<string> GPIO_CFG_OPTIONS_9842 = new ObservableCollection<string> { "Shutdown", "AUX Inputs", "AUX Outputs", "Raw Data Outputs", "Interrupt Ch1 Clip", "Interrupt Ch2 Clip", "Interrupt Ch3 Clip", "Interrupt Ch4 Clip", "SPDIF Data Output", "Output PWM1", "Output PWM2", "Output PWM3", "CLK IADC", "CLK_ADC", "Output 0" ,"Output 1" };
      /// <summary>
      /// Matches the 9842 list except at position 3, which is "Reserved".
      /// </summary>
      public ObservableCollection<string> GPIO_CFG_OPTIONS_9840 = new ObservableCollection<string> { "Shutdown", "AUX Inputs", "AUX Outputs", "Reserved"   , "Interrupt Ch1 Clip", "Interrupt Ch2 Clip", "Interrupt Ch3 Clip", "Interrupt Ch4 Clip", "SPDIF Data Output", "Output PWM1", "Output PWM2", "Output PWM3", "CLK IADC", "CLK_ADC", "Output 0" ,"Output 1" };
      /// <summary>
      /// Differs from the 9842 list only at positions 6 and 7, which read "Reserved" instead of the
      /// Ch3 and Ch4 clip interrupts.
      /// </summary>
      public ObservableCollection<string> GPIO_CFG_OPTIONS_9822 = new ObservableCollection<string> { "Shutdown", "AUX Inputs", "AUX Outputs", "Raw Data Outputs", "Interrupt Ch1 Clip", "Interrupt Ch2 Clip", "Reserved"   , "Reserved"   , "SPDIF Data Output", "Output PWM1", "Output PWM2", "Output PWM3", "CLK IADC", "CLK_ADC", "Output 0" ,"Output 1" };
      /// <summary>
      /// Combines both differences, so positions 3, 6 and 7 are all "Reserved" and the Ch1 and Ch2
      /// clip interrupts are the only interrupt choices left.
      /// </summary>
      public ObservableCollection<string> GPIO_CFG_OPTIONS_9820 = new ObservableCollection<string> { "Shutdown", "AUX Inputs", "AUX Outputs", "Reserved"   , "Interrupt Ch1 Clip", "Interrupt Ch2 Clip", "Reserved"   , "Reserved"   , "SPDIF Data Output", "Output PWM1", "Output PWM2", "Output PWM3", "CLK IADC", "CLK_ADC", "Output 0" ,"Output 1" };

      /// <summary>
      /// The CFG properties are plain ints passed to and from the model unchanged. The view model
      /// does not check them against the 16-entry option lists.
      /// </summary>
      public int GPIO2_CFG
      {
         // GPIOGetProperty receives "GPIO2_CFG" through CallerMemberName, so the property name
         // itself is the lookup key. Renaming the property changes which model field is read
         // unless the model's key is renamed to match.
         get { return GPIOGetProperty(); }
         // The value is written to the model, and then PropertyChanged is raised under this same
         // name. The binding therefore reads back through the getter and shows the value the model
         // now holds.
         set { GPIOSetProperty(value); }
      }
      /// <summary>
      /// Declaration order, such as GPIO2 before GPIO1, has no effect, because each property is
      /// matched to its model field by name and not by position.
      /// </summary>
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
      /// GPIO15 has no partner in the alternating pairs above, but it follows the same pattern: an
      /// int keyed by its own name.
      /// </summary>
      public int GPIO15_CFG
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }

      /// <summary>
      /// The INVERT, WK_EN, IE, OE and READ groups all share this bool pattern. Each maps to one
      /// named model field that this class treats only as zero or non-zero.
      /// </summary>
      public bool INVERT_GPIO15
      {
         // Convert.ToBoolean on an int gives true for any non-zero value. A model value of 1 or 2
         // both show as set, and only 0 shows as cleared.
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         // Convert.ToByte on a bool gives 1 for true and 0 for false, and the byte widens to int
         // for GPIOSetProperty. Setting true therefore writes 1 even if the model held 2 before.
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO14
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO13
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO12
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO11
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO10
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO9
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO8
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO7
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO6
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO5
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO4
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO3
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO2
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool INVERT_GPIO1
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }

      /// <summary>
      /// The WK_EN flags run from pin 15 down to pin 1. Each is keyed by its own name, such as
      /// "GPIO15_WK_EN", and uses the same 0/1 conversion as the INVERT group.
      /// </summary>
      public bool GPIO15_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO14_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO13_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO12_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO11_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO10_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO9_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO8_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO7_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO6_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO5_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO4_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO3_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO2_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO1_WK_EN
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }

      /// <summary>
      /// The IE flags repeat the pattern. Because CallerMemberName supplies the key, a block copied
      /// for another pin only needs its property name changed, and that name must match the model's
      /// field exactly.
      /// </summary>
      public bool GPIO15_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO14_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO13_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO12_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO11_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO10_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO9_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO8_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO7_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO6_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO5_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO4_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO3_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO2_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO1_IE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }

      /// <summary>
      /// The OE flags follow the same pattern. Setting one raises PropertyChanged for that property
      /// alone, so no other property on this tab, its tooltip included, is told to refresh.
      /// </summary>
      public bool GPIO15_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO14_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO13_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO12_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO11_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO10_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO9_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO8_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO7_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO6_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO5_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO4_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO3_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO2_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO1_OE
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }

      /// <summary>
      /// Each READ getter asks the model again on every call, so the view sees a changed value only
      /// when the binding re-reads, for example after PropertyChanged is raised for that name.
      /// </summary>
      public bool GPIO15_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO14_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO13_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO12_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO11_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO10_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO9_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO8_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO7_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO6_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO5_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO4_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO3_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO2_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }
      public bool GPIO1_READ
      {
         get{ return Convert.ToBoolean(GPIOGetProperty()); }
         set{ GPIOSetProperty(Convert.ToByte(value)); }
      }

      /// <summary>
      /// PWM count and frequency values pass through with no range check or unit conversion here,
      /// so the number stored in the model is exactly the number the view shows.
      /// </summary>
      public int PWM1_COUNT
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }
      public int PWM1_FREQ
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }
      public int PWM2_COUNT
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }
      public int PWM2_FREQ
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }
      public int PWM3_COUNT
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }
      public int PWM3_FREQ
      {
         get { return GPIOGetProperty(); }
         set { GPIOSetProperty(value); }
      }
      /// <summary>
      /// The tooltip properties are read-only, and the chip variant is checked on every get, so a
      /// tooltip follows the current TELVILIO076ChipMode whenever the binding reads it again.
      /// </summary>
      public string GPIO2_CFG_TOOLTIP
      {
          // The key passed on is the full property name, for example "GPIO2_CFG_TOOLTIP", so
          // tooltip tables are searched by the suffixed name and not by the register property's
          // name.
          get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO1_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO4_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO3_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO6_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO5_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO8_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO7_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO10_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO9_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO12_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO11_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO14_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO13_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO15_CFG_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      /// <summary>
      /// No method in this class raises PropertyChanged for any *_TOOLTIP name. A changed tooltip
      /// reaches the view only when the binding reads the property again on its own.
      /// </summary>
      public string INVERT_GPIO15_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO14_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO13_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO12_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO11_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO10_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO9_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO8_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO7_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO6_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO5_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO4_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO3_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO2_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string INVERT_GPIO1_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      /// <summary>
      /// For pin 15 the key is "GPIO15_WK_EN_TOOLTIP". That one key is used against whichever of
      /// the four tooltip banks the chip mode selects.
      /// </summary>
      public string GPIO15_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO14_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO13_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO12_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO11_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO10_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO9_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO8_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO7_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO6_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO5_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO4_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO3_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO2_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO1_WK_EN_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      /// <summary>
      /// All four tooltip types are searched with the same names, so a tooltip property added here
      /// needs a matching name in each tooltip type to show text on every chip mode.
      /// </summary>
      public string GPIO15_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO14_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO13_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO12_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO11_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO10_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO9_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO8_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO7_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO6_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO5_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO4_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO3_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO2_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO1_IE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      /// <summary>
      /// The OE tooltips follow the same per-name lookup. Their text depends only on the property
      /// name and the chip mode at the moment of the read.
      /// </summary>
      public string GPIO15_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO14_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO13_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO12_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO11_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO10_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO9_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO8_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO7_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO6_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO5_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO4_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO3_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO2_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO1_OE_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      /// <summary>
      /// The READ tooltips use the same lookup, separate from the READ value properties, which read
      /// register data from Register076Bank instead of a tooltip bank.
      /// </summary>
      public string GPIO15_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO14_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO13_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO12_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO11_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO10_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO9_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO8_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO7_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO6_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO5_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO4_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO3_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO2_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string GPIO1_READ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      /// <summary>
      /// The PWM tooltips end the list. Like every tooltip here they are read-only, and
      /// GPIOSetProperty never touches them.
      /// </summary>
      public string PWM1_COUNT_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string PWM1_FREQ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string PWM2_COUNT_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string PWM2_FREQ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string PWM3_COUNT_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      public string PWM3_FREQ_TOOLTIP
      {
         get { return GPIOToolTipGetProperty(); }
      }
      #endregion Binding Variables

      #region Chip Mode Update

      /// <summary>
      /// Chooses which of the four fixed option lists GPIO_CFG_OPTIONS refers to, based on the
      /// model's current chip mode. It is called once from the constructor and again whenever a
      /// matching chip-mode notification arrives.
      /// </summary>
      private void TELVILIO076ChipModeUpdate()
      {
         // The mode is read from the model on each call rather than cached here, so the chosen
         // list always matches the model's mode at the time of the call.
         switch(_i2CRegisterModel.TELVILIO076ChipMode)
         {

            case TELVILIO076Mode.ES9842:
               // The property is pointed at the existing list instance, not a copy. Each time
               // ES9842 is chosen the same ObservableCollection object is handed out, so changes
               // made through GPIO_CFG_OPTIONS also change GPIO_CFG_OPTIONS_9842.
               GPIO_CFG_OPTIONS = GPIO_CFG_OPTIONS_9842;
               break;
            case TELVILIO076Mode.ES9822:
               GPIO_CFG_OPTIONS = GPIO_CFG_OPTIONS_9822;
               break;
            case TELVILIO076Mode.ES9820:
               GPIO_CFG_OPTIONS = GPIO_CFG_OPTIONS_9820;
               break;
            case TELVILIO076Mode.ES9840:
               GPIO_CFG_OPTIONS = GPIO_CFG_OPTIONS_9840;
               break;
            default:
               // Any mode outside the four named cases, including an enum value cast from an
               // unnamed number, gets the same list as ES9842.
               GPIO_CFG_OPTIONS = GPIO_CFG_OPTIONS_9842;
               break;
         }
         // Raised after every switch, even when the same list is chosen again, because the
         // auto-setter raises nothing by itself. Without this call a binding would keep showing
         // the previous list.
         RaisePropertyChanged(nameof(GPIO_CFG_OPTIONS));
      }
      #endregion

      #region Model Communication

      /// <summary>
      /// Gets Property from Model
      /// </summary>
      /// <param name="propName"> C# Variable Name. Please use autofill to create the variable name correctly.</param>
      /// <returns> Property Value from Model </returns>
      private int GPIOGetProperty([CallerMemberName] string propName = null)
      {
         // The bank and register types are fixed, so every value property on this tab is read from
         // the GPIORegisters group of Register076Bank. Only propName varies, for example
         // "PWM1_FREQ".
         return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(GPIORegisters), propName);
      }

      /// <summary>
      /// Sets Property To Model
      /// </summary>
      /// <param name="propValue"> Property Value to send to Model</param>
      /// <param name="propName"> C# Variable Name. Please use autofill to create the variable name correctly.</param>
      private void GPIOSetProperty(int propValue, [CallerMemberName] string propName = null)
      {
         // The model is written before the notification. The notification makes the view call the
         // getter, which reads from the model, so with the order reversed the view would read the
         // old value.
         _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(GPIORegisters), propValue, propName);
         RaisePropertyChanged(propName); // Raise Property Changed so viewmodel will update and read from Model
      }
      /// <summary>
      /// Unlike the two value helpers this method is public. When it is called from elsewhere
      /// without a name, CallerMemberName supplies the calling member's name, so outside callers
      /// need to pass propName explicitly.
      /// </summary>
      public string GPIOToolTipGetProperty([CallerMemberName] string propName = null)
      {

          String propValue;
          // The chain compares TELVILIO076ChipMode up to four times, reading the model property at
          // each test. The first match picks a bank and its tooltip type as a pair, for example
          // ES9822 picks ToolTip9822Bank with GPIORegistersToolTips9822.
          if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
          {
              propValue = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(GPIORegistersToolTips9842), propName);
          }
          else if(_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9822)
          {
              propValue = _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(GPIORegistersToolTips9822), propName);
          }
          else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
          {
              // ES9840 is tested before ES9820 here, while the switch above lists them the other
              // way round. The order has no effect because each branch tests a different enum
              // value.
              propValue = _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(GPIORegistersToolTips9840), propName);
          }
          else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9820)
          {
              propValue = _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(GPIORegistersToolTips9820), propName);
          }
          else
          {
              // Unknown variants fall back to the 9842 tooltips, which matches the default option
              // list chosen in TELVILIO076ChipModeUpdate.
              propValue = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(GPIORegistersToolTips9842), propName);
          }
          // propValue is assigned on every branch, the final else included, so it is always
          // definitely assigned. The string is whatever GetToolTip returned, passed on unchanged.
          return propValue;
      }

      #endregion Model Communication
   }
}
