/*
 * Presents one device's system-register fields to a UI as bindable bool and int properties. Every
 * property getter and setter passes its own name, through CallerMemberName, to SystemGetProperty
 * or SystemSetProperty. Those helpers read or write the field of that name through an
 * I2CRegisterModel, using Register081Bank and SystemRegisters as the lookup keys. MUX_PGA_GAIN_SEL
 * and MUX_PGA_INPUT_SEL are the two exceptions: each is translated between a one-hot register
 * value and a 0-based index on the way in and out. REV_ID is read from the ReadOnlyRegisters set
 * instead, and Check_REV_ID derives the ES960_WB flag from it.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    using System;
    using CommonServiceLocator;
    using welvivel.NormeLin.Logic.UI.Models;
    using welvivel.NormeLin.Logic.UI.Types;
    using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Messaging;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Derives from the MvvmLight ViewModelBase, which supplies MessengerInstance and
    /// RaisePropertyChanged. The register properties keep no backing fields, so each read goes to
    /// the register model and returns whatever it holds at that moment.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Resolved once in the constructor. All register properties, REV_ID included, read and
        /// write through this field.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        #endregion

        #region Constructors

        /// <summary>
        /// The order inside the constructor matters. The model must be resolved before Check_REV_ID
        /// runs, because REV_ID's getter dereferences _i2CRegisterModel and would throw a
        /// NullReferenceException if the field were still null.
        /// </summary>
        public SystemTabViewModel()
        {
            // Fetched from the service locator rather than passed in. Whether other view models
            // receive the same instance depends on how I2CRegisterModel is registered with the
            // container.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();

            // The revision is read at construction so ES960_WB is set before the first binding
            // pass. The messenger handler below repeats this after every REV_ID message that
            // reports an open device.
            Check_REV_ID();

            // Register for messaging.
            MessengerInstance.Register<NotificationMessage<TELVILIO081ViewModelMessage>>(this, msg =>
            {
                // Content carries the message kind, compared against the enum below. Notification
                // carries the string argument that is compared against "True".
                var notification = msg.Content;
                var notificationArgs = msg.Notification;

                // Only a REV_ID message whose notification text is exactly "True" triggers a
                // re-read. Any other text leaves ES960_WB at its last value.
                if (notification == TELVILIO081ViewModelMessage.REV_ID &&
                         notificationArgs.Equals("True"))
                {
                    // The re-read runs inside the messenger callback, on whatever thread called
                    // Send for this message.
                    this.Check_REV_ID();
                }
            });
        }

        #endregion

        #region Properties           

        /// <summary>
        /// A plain auto-property, so assigning it raises no PropertyChanged. A binding on it picks
        /// up a new value only when it reads the property again.
        /// </summary>
        public bool ES960_WB { get;set; }


        /// <summary>
        /// This is the pattern every bool register property follows. The getter applies
        /// Convert.ToBoolean to the stored int, so any non-zero value reads as true: for example, 2
        /// reads as true. The setter converts true to 1 and false to 0 with Convert.ToByte, and the
        /// result widens to int. The property's own name is the register field key, so renaming a
        /// property changes which field it addresses.
        /// </summary>
        public bool SOFT_RESET
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AO_CONFIGURE_PLL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool I2C_BRIDGED
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MCU_CONFIGURE_PLL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DISABLE_JDET
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DAC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_ADC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool BIST_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool PDM_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_CLK_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_CLK_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// This is the pattern every int register property follows. The value passes through
        /// unchanged in both directions, with no range check here. Any bounds on the field are left
        /// to the register model.
        /// </summary>
        public int DAC_CLK_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int ADC_CLK_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int ADC_INT_23_BIAS
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int ADC_INT1_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int ADC_SUM_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool ADC_3RD_ENB
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int ADC_COMP_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int ADC_IDAC_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int ADC_IDAC_VREF_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool ADC_USE_STATE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_USE_DWA
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_USE_DITHER
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_DITH_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUX_PGA_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Only this property and MUX_PGA_GAIN_SEL go through the one-hot translation in the
        /// helpers. For example, setting 2 writes 0x04, and a stored 0x04 reads back as 2.
        /// </summary>
        public int MUX_PGA_INPUT_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// Translated as an index from 0 to 5 against the one-hot values 0x01, 0x02, 0x04, 0x08,
        /// 0x10 and 0x20. For example, setting 4 writes 0x10.
        /// </summary>
        public int MUX_PGA_GAIN_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public int MUX_PGA_BIAS_SEL
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// Despite the combined name, this is a single int field looked up by this exact name and
        /// passed through raw.
        /// </summary>
        public int PDB_XOSC_PDB_XCMP
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// The _MASKP group starts here. Each member is a separate field keyed by its full name,
        /// suffix included, so it shares nothing with the _MASKN or _CLEAR property of the same
        /// base name.
        /// </summary>
        public bool DAC_DRE_DETECT1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_AUTOMUTE2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_AUTOMUTE1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_VOL_MIN2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_VOL_MIN1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DOP_VALID_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool OCP_INTERRUPT_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MCU_INTERRUPT_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_REF_FULLSCALE_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_BD_COMP_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_MD_COMP_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_GND_COMP_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_DRE_DETECT2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// The _MASKN group reuses the base names of the _MASKP group. Because the suffix is part
        /// of the lookup key, each property still addresses its own field.
        /// </summary>
        public bool DAC_DRE_DETECT1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_AUTOMUTE2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_AUTOMUTE1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_VOL_MIN2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_VOL_MIN1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DOP_VALID_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool OCP_INTERRUPT_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MCU_INTERRUPT_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_REF_FULLSCALE_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_BD_COMP_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_MD_COMP_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_GND_COMP_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_DRE_DETECT2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The _CLEAR group starts here. Writing true stores 1 through the model, and nothing in
        /// this class writes it back to 0 afterwards. The getter reports only what the model
        /// currently holds.
        /// </summary>
        public bool DAC_DRE_DETECT1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_AUTOMUTE2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_AUTOMUTE1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_VOL_MIN2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_VOL_MIN1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DOP_VALID_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool OCP_INTERRUPT_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MCU_INTERRUPT_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_REF_FULLSCALE_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_BD_COMP_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_MD_COMP_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_GND_COMP_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_DRE_DETECT2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The feature-enable flags below follow the same bool pattern. Each flag is read and
        /// written on its own, and no dependency between flags is enforced in this class.
        /// </summary>
        public bool ENABLE_ADC_64FS
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DRE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_AUTOMUTE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_VC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_I2S_MASTER
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DOP_DECODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DAC_64FS
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_FIR_2X
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_I2S_ENC_BCK
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_TDM_DEC_BCK
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_I2S_ENCODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_I2S_BCK_DECODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_SPDIF_ENCODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_LP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_HP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_I2S_MASTER_ENCODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SELECT_PDM_5050
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SELECT_PDM_HALF
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Each _NUM int and its matching _HALF bool are separate fields. This class keeps no
        /// relation between them and passes the number through raw.
        /// </summary>
        public int SELECT_PDM_NUM
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool ENABLE_PDM
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DSD
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SELECT_MENC_HALF
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int SELECT_MENC_NUM
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool SELECT_IDAC_HALF
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int SELECT_IDAC_NUM
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool SELECT_ADC_HALF
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int SELECT_ADC_NUM
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool CP_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool CP_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Passed through raw like the other int fields, so the divider value the UI supplies
        /// reaches the model unchanged.
        /// </summary>
        public int CP_CLK_DIV
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// The FORCE_, DRE_FORCE and LOAD_MB_REGISTERS flags below are ordinary bool fields. A
        /// write stores 1 or 0 and raises PropertyChanged, with no extra sequencing done here.
        /// </summary>
        public bool FORCE_ADC_ICG_SYNC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool FORCE_DAC_ICG_SYNC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DRE_FORCE2
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DRE_FORCE1
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool FORCE_FIR_RESYNC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool LOAD_MB_REGISTERS
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }


        #region Read Registers

        /// <summary>
        /// There is no setter, so bindings can only read it. Every access performs a fresh lookup
        /// in the ReadOnlyRegisters set through ReadRegisterGetProperty.
        /// </summary>
        public int REV_ID
        {
            get { return ReadRegisterGetProperty(); }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Looks up one system-register field by name. With CallerMemberName, a call from a
        /// property getter passes that property's name. A caller anywhere else must pass the field
        /// name explicitly. propName must not be null, since the Equals calls below would throw on
        /// it.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            // The raw stored value. For every field except the two MUX_PGA selectors, it is
            // returned as is.
            int currentValue = _i2CRegisterModel.GetProperty(typeof(Register081Bank),
                                                                  typeof(SystemRegisters),
                                                                  propName);

            // Decodes a one-hot gain value back to an index by finding which single bit is set.
            // For example, 0x08 returns 3 and 0x20 returns 5.
            if (propName.Equals("MUX_PGA_GAIN_SEL"))
            {
                switch (currentValue)
                {
                    case 0x01:
                        return 0;
                    case 0x02:
                        return 1;
                    case 0x04:
                        return 2;
                    case 0x08:
                        return 3;
                    case 0x10:
                        return 4;
                    case 0x20:
                        return 5;
                    // A stored 0, a value with two bits set such as 0x03, or any bit above 0x20
                    // all fall here and read as 0. That makes them indistinguishable from a real
                    // 0x01.
                    default:
                        return 0;
                }
            }

            // The input selector decodes only four bits, 0x01 to 0x08, to indices 0 to 3. A stored
            // 0x10 is not matched and reads as 0.
            if (propName.Equals("MUX_PGA_INPUT_SEL"))
            {
                switch (currentValue)
                {
                    case 0x01:
                        return 0;
                    case 0x02:
                        return 1;
                    case 0x04:
                        return 2;
                    case 0x08:
                        return 3;
                    default:
                        return 0;
                }
            }

            // Every other field is returned undecoded. The bool properties convert it themselves.
            return currentValue;
        }

        /// <summary>
        /// The write-side counterpart of SystemGetProperty. It encodes the two MUX_PGA indices to
        /// one-hot values, writes the value to the model under the same keys, then raises
        /// PropertyChanged for that name. A binding that rereads the property goes through the
        /// getter and so sees the decoded index again.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // Encodes the gain index as a single set bit. For example, 3 becomes 0x08. An index
            // outside 0 to 5, such as 7, is stored as 0x01 and therefore reads back as 0, not 7.
            if (propName.Equals("MUX_PGA_GAIN_SEL"))
            {
                switch (propValue)
                {
                    case 0:
                        propValue = 0x01;
                        break;
                    case 1:
                        propValue = 0x02;
                        break;
                    case 2:
                        propValue = 0x04;
                        break;
                    case 3:
                        propValue = 0x08;
                        break;
                    case 4:
                        propValue = 0x10;
                        break;
                    case 5:
                        propValue = 0x20;
                        break;
                    default:
                        propValue = 0x01;
                        break;
                }
            }

            // Encodes the input index in the same way over 0 to 3. For example, 1 becomes 0x02,
            // and 4 or -1 is stored as 0x01.
            if (propName.Equals("MUX_PGA_INPUT_SEL"))
            {
                switch (propValue)
                {
                    case 0:
                        propValue = 0x01;
                        break;
                    case 1:
                        propValue = 0x02;
                        break;
                    case 2:
                        propValue = 0x04;
                        break;
                    case 3:
                        propValue = 0x08;
                        break;
                    default:
                        propValue = 0x01;
                        break;
                }
            }

            // Written with the possibly re-encoded propValue, so the model only ever receives the
            // one-hot form for the two selector fields.
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), 
                                          typeof(SystemRegisters),
                                          propValue,
                                          propName);
            // Raised after the write, so a listener that reads the property in response already
            // gets the new value from the model.
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Performs the same name-based lookup as SystemGetProperty, but against the
        /// ReadOnlyRegisters set and with no value translation. Only REV_ID uses it here.
        /// </summary>
        private int ReadRegisterGetProperty([CallerMemberName] string propName = null)
        {
            int currentValue = _i2CRegisterModel.GetProperty(typeof(Register081Bank),
                                                                  typeof(ReadOnlyRegisters),
                                                                  propName);
            return currentValue;
        }


        /// <summary>
        /// Sets ES960_WB to true only when the revision reads exactly 0x10, and to false for any
        /// other value, including 0. It is public, so code outside the constructor and the
        /// messenger handler can also trigger a re-check.
        /// </summary>
        public void Check_REV_ID()
        {
            // Raised before the comparison, so listeners bound to REV_ID refresh. The notification
            // and the comparison below each perform their own read from the model.
            RaisePropertyChanged(nameof(REV_ID));

            // Reading REV_ID here performs another lookup in the model rather than reusing an
            // earlier value.
            if (REV_ID == 0x10)
            {
                ES960_WB = true;
            }
            else
            {
                ES960_WB = false;
            }
        }
        #endregion
    }
}
