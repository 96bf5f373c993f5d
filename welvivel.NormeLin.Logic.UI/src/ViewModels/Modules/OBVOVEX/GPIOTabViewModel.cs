/*
 * Exposes named register fields as properties for data binding, one property per field, and
 * forwards every read and write to an I2CRegisterModel resolved in the constructor. Each accessor
 * calls one of two private helpers. The helpers receive the property's own name through
 * CallerMemberName and pass it to the model, together with the Register080Bank and GPIORegisters
 * types. Integer properties pass values straight through, while Boolean properties convert to and
 * from 0 and 1 at the boundary. A write updates the model first and then raises PropertyChanged
 * for that one property, so a bound view re-reads the value through the getter.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.OBVOVEX;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.OBVOVEX
{
    /// <summary>
    /// This class contains properties that the GPIOTabView can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class GPIOTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the register model that stores every field's value. This class keeps no copies, so
        /// each getter asks the model again on every read and the view shows whatever the model
        /// holds at that moment.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Initializes a new instance of the GPIOTabViewModel class.
        /// </summary>
        public GPIOTabViewModel()
        {
            // Resolved once through the common service locator, so a locator provider with an
            // I2CRegisterModel registration must be set up before this view model is constructed.
            // Whether the same model instance is shared with other view models depends on that
            // registration, not on this class.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Properties

        #region Register: Pin_Config_0

        #region NIBBLE GPIO2_CFG
        /// <summary>
        /// Integer fields travel unchanged in both directions. There is no range or width check
        /// here, so a value of 20 bound from the view reaches the model as 20, and any limiting is
        /// left to the model.
        /// </summary>
        public Int32 GPIO2_CFG
        {
            // CallerMemberName supplies the text GPIO2_CFG as the field name, so the property name
            // itself is the key the model receives. Renaming the property changes the key the
            // model is asked for.
            get { return GPIOGetProperty(); }
            // The setter passes only the value; the name is filled in implicitly, and the change
            // notification is raised inside the helper rather than here.
            set { GPIOSetProperty(value); }
        }
        #endregion

        #region NIBBLE GPIO1_CFG
        /// <summary>
        /// Although GPIO1_CFG and GPIO2_CFG sit in the same region, each makes its own model call,
        /// and setting one raises a notification only for itself.
        /// </summary>
        public Int32 GPIO1_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: Pin_Config_1

        #region NIBBLE GPIO4_CFG
        public Int32 GPIO4_CFG
        {
            // No default is applied here, so what an unwritten field reads as is decided entirely
            // by the model.
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion

        #region NIBBLE GPIO3_CFG
        public Int32 GPIO3_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: Pin_Config_2

        #region NIBBLE GPIO6_CFG
        /// <summary>
        /// Assigning the value the property already has still calls the model and still raises
        /// PropertyChanged, because the helper never compares old and new values.
        /// </summary>
        public Int32 GPIO6_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion

        #region NIBBLE GPIO5_CFG
        public Int32 GPIO5_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: Pin_Config_3

        #region NIBBLE GPIO8_CFG
        public Int32 GPIO8_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion

        #region NIBBLE GPIO7_CFG
        public Int32 GPIO7_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: Pin_Config_4

        #region NIBBLE GPIO10_CFG
        /// <summary>
        /// Within each config region the higher-numbered pin is declared first. Declaration order
        /// has no effect, since each property reaches its field only through its name.
        /// </summary>
        public Int32 GPIO10_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion

        #region NIBBLE GPIO9_CFG
        public Int32 GPIO9_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: GPIO_SEL

        #region BIT GPIO_OR_SS_RAMP
        /// <summary>
        /// Boolean fields are stored in the model as integers and converted at this boundary; the
        /// getter and setter below show both directions.
        /// </summary>
        public Boolean GPIO_OR_SS_RAMP
        {
            // Convert.ToBoolean on an Int32 tests against zero, so 1 reads as true, as would 3 or
            // -1; only 0 reads as false.
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            // Convert.ToByte turns true into 1 and false into 0, and the byte widens implicitly to
            // Int32 for the helper, so the model only ever receives 0 or 1 from a Boolean setter.
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO_OR_VOL_MIN
        public Boolean GPIO_OR_VOL_MIN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO_OR_AUTOMUTE
        public Boolean GPIO_OR_AUTOMUTE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO_AND_SS_RAMP
        /// <summary>
        /// The OR and AND groups are three independent flags each. This class applies no rule that
        /// links one flag to another, so each write changes a single field.
        /// </summary>
        public Boolean GPIO_AND_SS_RAMP
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO_AND_VOL_MIN
        public Boolean GPIO_AND_VOL_MIN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO_AND_AUTOMUTE
        public Boolean GPIO_AND_AUTOMUTE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            // Clearing this flag sends 0 to the model under the name GPIO_AND_AUTOMUTE and raises
            // a notification for that name alone.
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: Pin_Invert_0

        #region BIT INVERT_GPIO10
        /// <summary>
        /// Each pin from 10 down to 1 has its own invert property, and each property makes a
        /// separate model call; nothing here writes the group as one value.
        /// </summary>
        public Boolean INVERT_GPIO10
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO9
        public Boolean INVERT_GPIO9
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO8
        public Boolean INVERT_GPIO8
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO7
        public Boolean INVERT_GPIO7
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO6
        public Boolean INVERT_GPIO6
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO5
        public Boolean INVERT_GPIO5
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO4
        public Boolean INVERT_GPIO4
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO3
        public Boolean INVERT_GPIO3
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO2
        public Boolean INVERT_GPIO2
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT INVERT_GPIO1
        public Boolean INVERT_GPIO1
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: Pin_Invert_2

        #region NIBBLE GPIO_SEL
        /// <summary>
        /// Unlike its Boolean neighbours, GPIO_SEL is an Int32 and passes through without the 0 and
        /// 1 conversion. It shares its name with the GPIO_SEL register label above, but only the
        /// property name reaches the model.
        /// </summary>
        public Int32 GPIO_SEL
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: Wake_Up_Config

        #region BIT GPIO10_WK_EN
        /// <summary>
        /// Trace for a write: setting GPIO10_WK_EN to true calls GPIOSetProperty(1, "GPIO10_WK_EN")
        /// and the model stores the 1. Then PropertyChanged for GPIO10_WK_EN fires, and a binding
        /// reads back through this getter, which turns the model's integer into true.
        /// </summary>
        public Boolean GPIO10_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO9_WK_EN
        public Boolean GPIO9_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO8_WK_EN
        public Boolean GPIO8_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO7_WK_EN
        public Boolean GPIO7_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO6_WK_EN
        public Boolean GPIO6_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO5_WK_EN
        public Boolean GPIO5_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO4_WK_EN
        public Boolean GPIO4_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO3_WK_EN
        public Boolean GPIO3_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO2_WK_EN
        public Boolean GPIO2_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO1_WK_EN
        public Boolean GPIO1_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: GPIO_SLEEP

        #region BIT GPIO10_SDB
        /// <summary>
        /// Notifications come only from this class's own setters, so a value changed in the model
        /// by other code appears here only when the view reads the property again.
        /// </summary>
        public Boolean GPIO10_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO9_SDB
        public Boolean GPIO9_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO8_SDB
        public Boolean GPIO8_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO7_SDB
        public Boolean GPIO7_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO6_SDB
        public Boolean GPIO6_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO5_SDB
        public Boolean GPIO5_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO4_SDB
        public Boolean GPIO4_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO3_SDB
        public Boolean GPIO3_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO2_SDB
        public Boolean GPIO2_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO1_SDB
        /// <summary>
        /// Toggling this to true and then false makes two model writes, with 1 and then 0, and
        /// raises two notifications, since no value is cached in between.
        /// </summary>
        public Boolean GPIO1_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: GPIO_SEL2

        #region BIT SPDIF_SEL_GPIO6
        /// <summary>
        /// These six selectors cover pins 6 down to 1. The selectors for pins 10 down to 7 are
        /// declared later under another region, and their position in the class makes no difference
        /// to the model call.
        /// </summary>
        public Boolean SPDIF_SEL_GPIO6
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT SPDIF_SEL_GPIO5
        public Boolean SPDIF_SEL_GPIO5
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT SPDIF_SEL_GPIO4
        public Boolean SPDIF_SEL_GPIO4
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT SPDIF_SEL_GPIO3
        public Boolean SPDIF_SEL_GPIO3
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT SPDIF_SEL_GPIO2
        public Boolean SPDIF_SEL_GPIO2
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT SPDIF_SEL_GPIO1
        public Boolean SPDIF_SEL_GPIO1
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: Pin_Config_0

        #region BIT GPIO10_OE
        /// <summary>
        /// Region labels exist only for reading the source and the compiler ignores them, so the OE
        /// properties below reach their fields purely by property name, whatever label surrounds
        /// them.
        /// </summary>
        public Boolean GPIO10_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO9_OE
        public Boolean GPIO9_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO8_OE
        public Boolean GPIO8_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO7_OE
        public Boolean GPIO7_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO6_OE
        public Boolean GPIO6_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO5_OE
        public Boolean GPIO5_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO4_OE
        public Boolean GPIO4_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO3_OE
        public Boolean GPIO3_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO2_OE
        public Boolean GPIO2_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion

        #region BIT GPIO1_OE
        public Boolean GPIO1_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: Pin_Invert_1

        #region Bit SPDIF_SEL_GPIO10
        /// <summary>
        /// Declared with the keyword bool rather than Boolean; both name System.Boolean, so
        /// conversion and binding behave exactly as in the Boolean properties above.
        /// </summary>
        public bool SPDIF_SEL_GPIO10
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region Bit SPDIF_SEL_GPIO9
        public bool SPDIF_SEL_GPIO9
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region Bit SPDIF_SEL_GPIO8 
        public bool SPDIF_SEL_GPIO8
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region Bit SPDIF_SEL_GPIO7
        public bool SPDIF_SEL_GPIO7
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: GPIO_SEL3

        #region Bit GPIO_AMP_MODE
        /// <summary>
        /// GPIO_AMP_MODE and GPIO1_AS_DATA8 share a region but are looked up in the model under
        /// separate names, each written on its own with 0 or 1.
        /// </summary>
        public bool GPIO_AMP_MODE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #region Bit GPIO1_AS_DATA8
        public bool GPIO1_AS_DATA8
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: GPIO_Read
        #region NIBBLE GPIO10_READ_VALUE

        /// <summary>
        /// The read-value properties use exactly the same helpers as the configuration flags, so a
        /// model return of 0 yields false and any nonzero return yields true.
        /// </summary>
        public bool GPIO10_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO9_READ_VALUE
        public bool GPIO9_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO8_READ_VALUE
        public bool GPIO8_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO7_READ_VALUE
        public bool GPIO7_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO6_READ_VALUE
        public bool GPIO6_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO5_READ_VALUE
        public bool GPIO5_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO4_READ_VALUE
        public bool GPIO4_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO3_READ_VALUE
        public bool GPIO3_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO2_READ_VALUE
        public bool GPIO2_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion 
        #region NIBBLE GPIO1_READ_VALUE
        public bool GPIO1_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #endregion

        #region Register: PWM1_CNT
        #region NIBBLE PWM1_COUNT
        /// <summary>
        /// Count and frequency are plain Int32 properties sent under their own names. A negative
        /// value such as -5 is accepted by the type and passed on, since no check is made here.
        /// </summary>
        public Int32 PWM1_COUNT
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion 
        #region NIBBLE PWM1_FREQ
        public Int32 PWM1_FREQ
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: PWM2_CNT
        #region NIBBLE PWM2_COUNT
        /// <summary>
        /// The PWM2 and PWM3 pairs repeat the PWM1 pattern; only the name passed to the model
        /// changes.
        /// </summary>
        public Int32 PWM2_COUNT
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion 
        #region NIBBLE PWM2_FREQ
        public Int32 PWM2_FREQ
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion

        #region Register: PWM3_CNT
        #region NIBBLE PWM3_COUNT
        public Int32 PWM3_COUNT
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion 
        #region NIBBLE PWM3_FREQ
        public Int32 PWM3_FREQ
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }
        #endregion
        #endregion
        #endregion

        #region GPIO Data to/from Model

        /// <summary>
        /// Returns the model's integer for the field named propName, looked up with the
        /// Register080Bank and GPIORegisters types and a trailing 0. The compiler fills propName
        /// with the calling member's name, so the helper has to be called directly from a property
        /// accessor. Called from any other method, it would receive that method's name instead.
        /// </summary>
        private Int32 GPIOGetProperty([CallerMemberName]string propName = null)
        {
            // Passing a name explicitly would bypass CallerMemberName. Every accessor in this
            // class omits it, so the name always equals the property's own.
            return _i2CRegisterModel.GetProperty(typeof(Register080Bank), typeof(GPIORegisters), propName, 0);
        }

        /// <summary>
        /// Writes propValue to the model under the caller's name and then tells bindings that name
        /// changed. Both helpers send the same two types and the same 0, so reads and writes for
        /// one property differ only by the value and the extra true argument.
        /// </summary>
        private void GPIOSetProperty(Int32 propValue, [CallerMemberName]string propName = null)
        {

            // The model is updated before notifying, so a binding that re-reads in response sees
            // the new value. If SetProperty throws, RaisePropertyChanged is not reached and no
            // notification is raised.
            _i2CRegisterModel.SetProperty(typeof(Register080Bank), typeof(GPIORegisters), propValue, propName, true, 0);
            // Only the property that was written is announced. Other properties in the same
            // register region get no notification from this call, even if the model's stored
            // values for them change.
            RaisePropertyChanged(propName);
        }
        #endregion
    }
}
