/*
 * Exposes a DAC's settings as bindable properties for one UI tab, each a thin pass-through to a
 * shared I2CRegisterModel. Each property reaches the model through DACGetProperty or
 * DACSetProperty, the decibel properties by way of a private raw property. CallerMemberName turns
 * the calling property's own name into the field key, which is sent along with the Register089Bank
 * and DACRegisters types. Bools map to 1 or 0, short properties cast the model's int to 16 bits,
 * and the VOLUMEn and automute-level pairs convert between a raw int and decibels. After every
 * write, DACSetProperty raises PropertyChanged for the written name and, when a public property
 * with the same name plus "_DB" exists, for that one too, so decibel views refresh when their raw
 * field changes.
 */
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.TELNOBEX;
using welvivel.NormeLin.Logic.UI.Models;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Numerics;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELNOBEX
{
    /// <summary>
    /// Holds no values of its own: every get asks the model afresh and every set writes at once, so
    /// a binding always shows whatever the model returns at the moment of the read.
    /// </summary>
    public class DACTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned once in the constructor and never again; every property in the class reads and
        /// writes through this one instance.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// The register model comes from the service locator, not from a parameter, so the locator
        /// must be configured and able to resolve I2CRegisterModel before this view model is
        /// created; otherwise construction fails and no property is usable.
        /// </summary>
        public DACTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }


        #region I2S_MASTER_CONFIG (0x0)
        /// <summary>
        /// Pattern shared by every bool property. The getter asks the model for the field named
        /// after the property and treats any nonzero int as true. The setter writes 1 or 0 and then
        /// raises change notification for this name.
        /// </summary>
        public bool AUTO_CH_DETECT
        { 
            get 
            { 
                // Convert.ToBoolean on an int is true for any nonzero value, so a raw 2 reads as
                // true; writing that true back stores 1, not 2.
                return Convert.ToBoolean(DACGetProperty()); 
            } 
            set 
            {
                // Convert.ToByte(true) is 1 and Convert.ToByte(false) is 0; the byte widens
                // implicitly to the int parameter of DACSetProperty.
                DACSetProperty(Convert.ToByte(value));
            } 
        }
        public bool DSD_MASTER_MODE
        {
            get 
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set 
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool PCM_MASTER_MODE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Pattern shared by the int properties: the value passes through both ways unchanged, with
        /// no range check or scaling in this class, so a binding shows and sends the encoded number
        /// exactly as the model holds it.
        /// </summary>
        public int INPUT_SEL
        {
            get
            {
                // CallerMemberName supplies "INPUT_SEL" here, so renaming the property changes the
                // name handed to the model even though this line stays the same.
                return DACGetProperty();
            }
            set
            {
                // The write and the PropertyChanged raise happen on every set, even when the new
                // value equals the current one; nothing here compares first.
                DACSetProperty(value);
            }
        }
        public bool AUTO_INPUT_SEL
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region I2S_TDM_CONFIG (0x18)
        /// <summary>
        /// A set goes straight to the model, so a binding that toggles this flag twice sends two
        /// separate writes.
        /// </summary>
        public bool TDM_RESYNC
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Exposed as the raw field value with no unit conversion, so any view must interpret the
        /// number itself.
        /// </summary>
        public int MASTER_FRAME_LENGTH
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public bool MASTER_WS_PULSE_MODE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// MASTER_WS_INVERT and MASTER_BCK_INVERT have separate names and so separate model fields;
        /// each notification refreshes only its own binding.
        /// </summary>
        public bool MASTER_WS_INVERT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool MASTER_BCK_INVERT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region I2S_TDM_CONFIG2 (0x19)
        /// <summary>
        /// Passed through raw; this class neither limits it nor relates it to the per-channel line
        /// and slot selectors further down.
        /// </summary>
        public int TDM_CH_NUM
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public bool TDM_LJ_MODE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool TDM_VALID_EDGE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Raw pass-through like the other int fields; its valid range is not checked here.
        /// </summary>
        public int TDM_VALID_PULSE_LEN
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region I2S_TDM_CONFIG3 (0x1a)
        /// <summary>
        /// TDM_BIT_WIDTH and TDM_DATA_LATCH_ADJ are separate raw fields; setting one raises
        /// notification only for its own name, so a view that depends on both must listen to each.
        /// </summary>
        public int TDM_BIT_WIDTH
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public int TDM_DATA_LATCH_ADJ
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region I2S DSD CONFIG (0x29)

        /// <summary>
        /// The DISABLE_ flags keep the field's own sense: true stores 1, so a checkbox bound here
        /// is checked when the disable value is set.
        /// </summary>
        public bool DISABLE_DSD_DC
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool DISABLE_DSD_MUTE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region I2S_BCK_TIMER (0x2a)

        /// <summary>
        /// ENABLE_WS_MONITOR and ENABLE_BCK_MONITOR are independent flags; turning one on does not
        /// touch the other.
        /// </summary>
        public bool ENABLE_WS_MONITOR
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool ENABLE_BCK_MONITOR
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// The divider value is sent as given; zero or out-of-range numbers are not filtered in
        /// this class.
        /// </summary>
        public int BCK_TIMER_DIV
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region TDM_PULSE_POINTER (0x2b)
        /// <summary>
        /// Raw selector value, passed through without mapping to any named position.
        /// </summary>
        public int TDM_VALID_PULSE_POS_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion
        #region TDM_CH_POINTER0 (0x2C)
        /// <summary>
        /// Each channel has a LINE_SEL and a SLOT_SEL property with distinct names, so the model
        /// keeps them as separate fields; routing one channel takes two sets, each raising its own
        /// notification.
        /// </summary>
        public int TDM_CH1_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH1_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH2_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH2_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion
        #region TDM_CH_POINTER1 (0x2D)
        /// <summary>
        /// Channels 3 and 4 follow the same line and slot pairing as channels 1 and 2.
        /// </summary>
        public int TDM_CH3_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH3_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH4_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH4_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion
        #region TDM_CH_POINTER2 (0x2E) 
        /// <summary>
        /// Channels 5 and 6 use the same pairing; nothing here stops two channels from selecting
        /// the same line and slot.
        /// </summary>
        public int TDM_CH5_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH5_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH6_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH6_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region TDM_CH_POINTER3 (0x2F)

        /// <summary>
        /// Channels 7 and 8 complete the set of eight channel selectors, all raw pass-throughs.
        /// </summary>
        public int TDM_CH7_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH7_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH8_LINE_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int TDM_CH8_SLOT_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region VOLUME1/2 (0x40/0x41)
        //-0.5dB per LSB
        int VOLUME1 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        /// <summary>
        /// Public decibel view over the private raw VOLUME1 property at -0.5 dB per step. Reads and
        /// writes go through VOLUME1, so the model field name used is "VOLUME1", not "VOLUME1_DB".
        /// </summary>
        public double VOLUME1_DB
        { 
            get
            {
                // Raw value times -0.5: a raw 20 reads as -10.0 dB and a raw 0 as 0 dB.
                return VOLUME1 * -0.5d;
            }
            set
            {
                // Dividing by -0.5 and casting truncates toward zero: -10.3 dB gives 20.6, stored
                // as 20, which reads back as -10.0 dB; -0.25 dB gives 0.5, stored as 0. A positive
                // decibel value produces a negative raw number, such as +1 dB giving -2, which is
                // passed on as is.
                VOLUME1 = (int)(value / -0.5d);
            }
        }
        /// <summary>
        /// Private, so it is not a binding target itself, but its setter still raises "VOLUME2"
        /// and, because public VOLUME2_DB exists, "VOLUME2_DB" as well, which is how the decibel
        /// binding refreshes.
        /// </summary>
        int VOLUME2 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        /// <summary>
        /// Same conversion and truncation as VOLUME1_DB, applied to the VOLUME2 field.
        /// </summary>
        public double VOLUME2_DB       {
            get
            {
                return VOLUME2 * -0.5d;
            }
            set
            {
                VOLUME2 = (int)(value / -0.5d);
            }
        }
        /// <summary>
        /// VOLUME3 through VOLUME8 each repeat this raw-plus-decibel pairing for their own field
        /// name.
        /// </summary>
        int VOLUME3 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double VOLUME3_DB
        { 
            get
            {
                return VOLUME3 * -0.5d;
            }
            set
            {
                VOLUME3 = (int)(value / -0.5d);
            }
        }
        int VOLUME4 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double VOLUME4_DB
        {
            get
            {
                return VOLUME4 * -0.5d;
            }
            set
            {
                VOLUME4 = (int)(value / -0.5d);
            }
        }
        /// <summary>
        /// The pairing relies on the exact "_DB" suffix; a decibel property under any other name
        /// would not be refreshed when its raw field is written.
        /// </summary>
        int VOLUME5 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double VOLUME5_DB
        {
            get
            {
                return VOLUME5 * -0.5d;
            }
            set
            {
                VOLUME5 = (int)(value / -0.5d);
            }
        }
        int VOLUME6 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double VOLUME6_DB
        {
            get
            {
                return VOLUME6 * -0.5d;
            }
            set
            {
                VOLUME6 = (int)(value / -0.5d);
            }
        }
        int VOLUME7 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double VOLUME7_DB
        {
            get
            {
                return VOLUME7 * -0.5d;
            }
            set
            {
                VOLUME7 = (int)(value / -0.5d);
            }
        }
        int VOLUME8 { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double VOLUME8_DB
        {
            get
            {
                return VOLUME8 * -0.5d;
            }
            set
            {
                VOLUME8 = (int)(value / -0.5d);
            }
        }
        /// <summary>
        /// DAC_VOL_RATE_UP, DAC_VOL_RATE_DOWN and DAC_VOL_RATE_FAST are raw ints with no unit
        /// conversion, unlike the volume levels above.
        /// </summary>
        public int DAC_VOL_RATE_UP
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public int DAC_VOL_RATE_DOWN
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public int DAC_VOL_RATE_FAST
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        /// <summary>
        /// Stored as its own field only; this class does not hold back volume writes while it is
        /// set, so every VOLUMEn_DB set still reaches the model at once.
        /// </summary>
        public bool VOLUME_HOLD
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region volume_control0 (0x42)


        /// <summary>
        /// Eight independent mute flags, declared from CH8 down to CH1; the declaration order has
        /// no effect on the fields used, since each is keyed by its name.
        /// </summary>
        public bool DAC_MUTE_CH8
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH7
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH6
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH5
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH4
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH3
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH2
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_MUTE_CH1
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region volume_control1 (0x43)

        /// <summary>
        /// Eight independent invert flags, keyed by name like the mute flags above; each set writes
        /// only its own channel.
        /// </summary>
        public bool DAC_INVERT_CH8
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_INVERT_CH7
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_INVERT_CH6
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool DAC_INVERT_CH5
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_INVERT_CH4
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool DAC_INVERT_CH3
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool DAC_INVERT_CH2
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool DAC_INVERT_CH1
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region GPIO_CONFIG2 (0x44)

        /// <summary>
        /// FILTER_SHAPE, SPDIF_SEL and IIR_BW are raw selector numbers; any meaning of each value
        /// is left to the view.
        /// </summary>
        public int FILTER_SHAPE
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int SPDIF_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        public int IIR_BW
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region chip_id1 (0x65)

        /// <summary>
        /// Four independent force flags; nothing in this class prevents more than one from being
        /// true at the same time.
        /// </summary>
        public bool FORCE_ZERO
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool FORCE_MID
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool FORCE_5050
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool FORCE_HIGH
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region FILTER_SHAPE_CONFIG2 (0x70)
        /// <summary>
        /// Each bypass flag is written on its own, so bypassing several stages takes one set per
        /// flag.
        /// </summary>
        public bool BYPASS_IIR
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool BYPASS_FIR4X
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool BYPASS_FIR2X
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion
        #region FM_FILTER_THD_CONFIG6 (0x76)
        /// <summary>
        /// Pattern shared by the short properties. The getter casts the model's int to 16 bits, and
        /// the setter widens the short back to int.
        /// </summary>
        public short THD_C2_3
        {
            get
            {
                // In the default unchecked context the cast keeps the low 16 bits: a raw 0xFFFF
                // reads as -1 and 0x8000 as -32768.
                return (short)DACGetProperty();
            }
            set
            {
                // The short widens with sign extension, so writing -1 passes the int -1 rather
                // than 0xFFFF.
                DACSetProperty(value);
            }
        }
        public short THD_C2_2
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C2_1
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C2_0
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion
        #region FM_FILTER_THD_CONFIG7 (0x77)
        /// <summary>
        /// Same 16-bit read and sign-extending write as the C2_0 to C2_3 group.
        /// </summary>
        public short THD_C2_7
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C2_6
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C2_5
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C2_4
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion
        #region FM_FILTER_THD_CONFIG8 (0x7A)
        /// <summary>
        /// The C3 values repeat the C2 handling, keyed by their own names.
        /// </summary>
        public short THD_C3_3
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C3_2
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C3_1
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C3_0
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion
        #region FM_FILTER_THD_CONFIG9 (0x7B)
        /// <summary>
        /// Last group of 16-bit values; the same cast behaviour applies to negative numbers.
        /// </summary>
        public short THD_C3_7
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C3_6
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C3_5
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public short THD_C3_4
        {
            get
            {
                return (short)DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region VOLUME_CONFIG3 (0x8a)

        /// <summary>
        /// Per-channel automute enables, each a separate flag with the usual nonzero-is-true read.
        /// </summary>
        public bool AUTOMUTE_EN_CH8
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool AUTOMUTE_EN_CH7
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool AUTOMUTE_EN_CH6
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool AUTOMUTE_EN_CH5
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool AUTOMUTE_EN_CH4
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool AUTOMUTE_EN_CH3
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool AUTOMUTE_EN_CH2
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool AUTOMUTE_EN_CH1
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Independent of the per-channel enables above; setting it changes only its own field.
        /// </summary>
        public bool AUTOMUTE_RAMP_TO_GROUND
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region VOLUME_CONFIG4 (0x8b)
        /// <summary>
        /// Raw value with no time conversion applied here.
        /// </summary>
        public int AUTOMUTE_TIME
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region VOLUME_CONFIG5 (0x8c)
        /// <summary>
        /// Private raw level; its setter raises both "AUTOMUTE_LEVEL" and "AUTOMUTE_LEVEL_DB".
        /// </summary>
        int AUTOMUTE_LEVEL { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        /// <summary>
        /// Decibel view of the raw level relative to full scale 2^23, that is 20·log10(raw /
        /// 8388608).
        /// </summary>
        public double AUTOMUTE_LEVEL_DB
        {
            get
            {
                // Read once into a local so the check and the formula use the same value.
                int v = AUTOMUTE_LEVEL;
                // Values of 0 or 1 are reported as -132 dB, so the logarithm below never gets zero
                // or a negative number; a raw 1 would otherwise give about -138.5 dB.
                if (v <= 1)
                    return -132;
                // A raw 0xFFFF gives 65535 / 8388608 ≈ 2^-7, so about -42.14 dB; a raw 8388 gives
                // about -60.0 dB.
                return 20 * Math.Log10(v / Math.Pow(2, 23));
            }
            set
            {
                // Any value at or above -42 dB is clamped to 0xFFFF, which reads back as about
                // -42.14 dB. Below that, 10^(dB/20)·2^23 is truncated: -60 dB gives 8388.6, stored
                // as 8388; -132 dB gives about 2.1, stored as 2, which reads back as about -132.45
                // dB.
                if (value >= -42)
                    AUTOMUTE_LEVEL = 0xffff;
                else
                    AUTOMUTE_LEVEL = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 23));
            }
        }
        #endregion

        #region VOLUME_CONFIG6 (0x8d)
        /// <summary>
        /// Same raw-plus-decibel pairing as AUTOMUTE_LEVEL, for its own field.
        /// </summary>
        int AUTOMUTE_OFF_LEVEL { get { return DACGetProperty(); } set { DACSetProperty(value); } }
        public double AUTOMUTE_OFF_LEVEL_DB
        {
            get
            {
                int v = AUTOMUTE_OFF_LEVEL;
                if (v <= 1)
                    return -132;
                // Same formula and -132 dB floor as the automute level.
                return 20 * Math.Log10(v / Math.Pow(2, 23));
            }
            set
            {
                // Same -42 dB clamp and truncation; nothing here keeps the off level in any
                // relation to the automute level.
                if (value >= -42)
                    AUTOMUTE_OFF_LEVEL = 0xffff;
                else
                    AUTOMUTE_OFF_LEVEL = (int)(Math.Pow(10, value / 20) * Math.Pow(2, 23));
            }
        }
        #endregion
        #region VOLUME_CONFIG7 (0x8e)
        /// <summary>
        /// Raw ramp-time value, passed through unchanged.
        /// </summary>
        public int SOFT_RAMP_TIME
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region NS_config0 (0xa0)

        /// <summary>
        /// Flag and delay value below are separate fields, written independently of each other.
        /// </summary>
        public bool NSMOD_LFSR_RESYNC
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public int NSMOD_LFSR_DLY_PROG
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region NS_config1 (0xa1)

        /// <summary>
        /// Three independent flags; each set writes only its own field.
        /// </summary>
        public bool ENABLE_1OV8_GAIN_MODE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool ENABLE_NSMOD_CLIP
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }

        public bool DISABLE_NSMOD_FB_FILTER
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region NS_config2 (0xa2)

        /// <summary>
        /// Raw scale value with no conversion.
        /// </summary>
        public int NSMOD_DITHER_SCALE
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region SPDIF_config0 (0xd0)

        /// <summary>
        /// SPDIF flags are written independently; each set takes effect in the model immediately.
        /// </summary>
        public bool SPDIF_LOAD_USER_BITS
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool SPDIF_IGNORE_VALID_BIT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool SPDIF_IGNORE_DATA_BIT
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region SPDIF_config1 (0xd1)

        /// <summary>
        /// PROG_COEFF_WE, PROG_COEFF_EN, PROG_COEFF_ADDR and PROG_COEFF_IN are separate properties,
        /// so each write goes out as its own SetProperty call in whatever order the bindings fire;
        /// this class does no sequencing between them.
        /// </summary>
        public bool PROG_COEFF_WE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool PROG_COEFF_EN
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool SPDIF_DATA_LATCH
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Raw selector value, unlike the boolean SPDIF_DATA_LATCH above it.
        /// </summary>
        public int SPDIF_DATA_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region SPDIF_config3 (0xd3)

        /// <summary>
        /// The address is sent as a raw int; nothing here checks its range before writing.
        /// </summary>
        public int PROG_COEFF_ADDR
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region SPDIF_config4 (0xd4)
        /// <summary>
        /// Raw value, independent of the address written separately above.
        /// </summary>
        public int PROG_COEFF_IN
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region MQA_CONFIG_REG0 (0xe0)
        /// <summary>
        /// MQA flags each map to their own field with the usual 1-or-0 write.
        /// </summary>
        public bool MQA_ALLOW_PROG
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool MQA_USE_MQA_RENDERING_FOR_PCM
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool MQA_SHAPER_FAMILY
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public bool MQA_FORCE_CRC
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region MQA_CONFIG_REG1 (0xe1)
        public bool MQA_CORE_SNIFFER_CLEAR
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 pass through unchanged.
        /// </summary>
        public int MQA_CORE_SNIFFER_ENABLE
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public bool MQA_ENABLE
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region MQA_CONFIG_REG2 (0xe2)
        public int MQA_SHAPER_DEPTH_OFFSET
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region MQA_CONFIG_REG4 (0xe4)

        public int MQA_SHAPER_BITS
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region MQA_CONFIG_REG6 (0xe6)
        /// <summary>
        /// The MQB_ names are passed to the model exactly as written here.
        /// </summary>
        public bool MQB_PAYLOAD_LATCH
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public int MQB_PAYLOAD_SEL
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region MQA_CONFIG_REG7 (0xe7)
        /// <summary>
        /// Raw register values for the shaper settings, with no decoding into named options.
        /// </summary>
        public int MQA_SHAPER_TYPE_REG
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region MQA_CONFIG_REG8 (0xe8)
        public bool MQA_OVERRIDE_SHAPER_DEPTH
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        public int MQA_PALETTE_INDEX_REG
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        public int MQA_SHAPER_DEPTH_REG
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }

        #endregion

        #region MQA_CONFIG_REG11 (0xeb)
        /// <summary>
        /// Single flag written like the other bools.
        /// </summary>
        public bool MQA_USE_REGISTERS
        {
            get
            {
                return Convert.ToBoolean(DACGetProperty());
            }
            set
            {
                DACSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region MQA_CONFIG_REG15 (0xef)
        /// <summary>
        /// MQA_OUT_DELAY and MQA_GROUP_DELAY are raw ints with no unit conversion.
        /// </summary>
        public int MQA_OUT_DELAY
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        #region MQA_CONFIG_REG16 (0xf0)
        public int MQA_GROUP_DELAY
        {
            get
            {
                return DACGetProperty();
            }
            set
            {
                DACSetProperty(value);
            }
        }
        #endregion

        /// <summary>
        /// Shared read path. CallerMemberName fills propName with the calling property's name, so
        /// callers pass nothing; an explicit caller argument would override it.
        /// </summary>
        private int DACGetProperty([CallerMemberName] string propName = null)
        {
            // The returned int is the raw field value, which each property then interprets as
            // bool, short or decibels.
            return _i2CRegisterModel.GetProperty(typeof(Register089Bank), typeof(DACRegisters), propName, 0);
        }

        /// <summary>
        /// Shared write path: writes to the model first, then raises notifications, so handlers
        /// that re-read the property see the new value.
        /// </summary>
        private void DACSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // propValue is the already-converted raw int; bools arrive as 1 or 0 and shorts arrive
            // sign-extended.
            _i2CRegisterModel.SetProperty(typeof(Register089Bank), typeof(DACRegisters), propValue, propName, true, 0);
            // Raised after every write, whether or not the value changed.
            RaisePropertyChanged(propName);
            // Type.GetProperty(string) searches public members, so the private raw VOLUMEn and
            // automute properties find their public "_DB" partners. Example: setting VOLUME3
            // raises "VOLUME3" and then "VOLUME3_DB", while setting AUTOMUTE_TIME finds no
            // AUTOMUTE_TIME_DB and raises only once.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
    }
}
