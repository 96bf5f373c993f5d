/*
 * Exposes the delay-line register fields of the 076 register bank to data binding. Each property
 * gets and sets its value through the I2CRegisterModel, using its own member name as the key.
 * Boolean fields are stored as 0 or 1 integers, and every write raises a change notification.
 * Tooltip properties pick a text table by the model's current chip mode. A messenger subscription
 * re-reads that mode to update the CH_3_4_VISIBLE flag.
 */
using System;
using System.Runtime.CompilerServices;

using CommonServiceLocator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR
{
    public class DelayLineTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved once in the constructor from the service locator. Every register read, write,
        /// tooltip lookup and chip-mode check goes through it, and this class caches no register
        /// values.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public DelayLineTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            // Runs after the model is resolved because it reads the chip mode from it, so the flag
            // matches the mode in effect when the tab is built.
            TELVILIO076ChipModeUpdate();
            // Only a ChipModeUpdate message whose notification text is exactly "True" re-reads the
            // chip mode; any other message is ignored.
            MessengerInstance.Register<NotificationMessage<TELVILIO076ViewModelMessage>>(this, (msg) => {
                var content = msg.Content;
                var notification = msg.Notification;
                if (content == TELVILIO076ViewModelMessage.ChipModeUpdate &&
                    notification.Equals("True"))
                {
                    TELVILIO076ChipModeUpdate();
                }
            });
        }

        /// <summary>
        /// A plain auto-property; TELVILIO076ChipModeUpdate raises its change notification.
        /// </summary>
        public bool CH_3_4_VISIBLE { get; set; }




        /// <summary>
        /// Each accessor passes its own name through CallerMemberName as the key sent to the model,
        /// so renaming a property changes that key. Integer values go to the model unchanged, with
        /// no range check here.
        /// </summary>
        public int I2S_DECODER_CH_SEL
        {
            get
            { return DelayLineGetProperty(); }
            set
            { DelayLineSetProperty(value); }
        }

        public int I2S_DECODER_WORD_SEL
        {
            get
            { return DelayLineGetProperty(); }
            set
            { DelayLineSetProperty(value); }
        }

        /// <summary>
        /// Convert.ToByte stores true as 1 and false as 0. On read, Convert.ToBoolean turns any
        /// nonzero value, such as 1 or 3, into true.
        /// </summary>
        public bool I2S_DECODER_POSEDGE_FRAME
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_I2S_DECODER
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public int I2S_DECODER_BIT_START
        {
            get
            { return DelayLineGetProperty(); }
            set
            { DelayLineSetProperty(value); }
        }


        public bool ADC_DITHER_NEG_CH4
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_DITHER_NEG_CH3
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_DITHER_NEG_CH2
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public bool ADC_DITHER_NEG_CH1
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_CLK_DL
        {
            get
            { return Convert.ToBoolean(DelayLineGetProperty()); }
            set
            { DelayLineSetProperty(Convert.ToByte(value)); }
        }

        public int PROG_DELAY_LINE
        {
            get
            { return DelayLineGetProperty(); }
            set
            { DelayLineSetProperty(value); }
        }


        /// <summary>
        /// Each tooltip key is the full property name including the _TOOLTIP suffix, for example
        /// I2S_DECODER_CH_SEL_TOOLTIP. A chip-mode update in this class raises notification only
        /// for CH_3_4_VISIBLE, not for these.
        /// </summary>
        public string I2S_DECODER_CH_SEL_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string I2S_DECODER_WORD_SEL_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string I2S_DECODER_POSEDGE_FRAME_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string ENABLE_I2S_DECODER_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string I2S_DECODER_BIT_START_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string ADC_DITHER_NEG_CH4_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string ADC_DITHER_NEG_CH3_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string ADC_DITHER_NEG_CH2_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string ADC_DITHER_NEG_CH1_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string ENABLE_CLK_DL_TOOLTIP { get => DelayLineToolTipGetProperty(); }

        public string PROG_DELAY_LINE_TOOLTIP { get => DelayLineToolTipGetProperty(); }


        private void TELVILIO076ChipModeUpdate()
        {
            // Only these two modes change the flag. For any other mode it keeps its previous
            // value, which is false before the first assignment, yet the notification below is
            // still raised.
            switch (_i2CRegisterModel.TELVILIO076ChipMode)
            {
                case TELVILIO076Mode.ES9842:
                    CH_3_4_VISIBLE = true;
                    break;
                case TELVILIO076Mode.ES9822:
                    CH_3_4_VISIBLE = false;
                    break;
            }
            RaisePropertyChanged(nameof(CH_3_4_VISIBLE));
        }


        /// <summary>
        /// Looks up the calling property's name within the delay-line register set of the 076 bank
        /// and returns the model's integer value.
        /// </summary>
        private int DelayLineGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(DelayLineRegisters),
                                                 propName);
        }

        /// <summary>
        /// Writes to the model first, then raises the change notification, so a binding that reacts
        /// to it reads the new value back through the getter.
        /// </summary>
        private void DelayLineSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(DelayLineRegisters),
                                          propValue, propName);
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Chooses a tooltip table by chip mode; for example, in ES9820 mode
        /// PROG_DELAY_LINE_TOOLTIP is looked up in the 9820 tables. It reads no register value.
        /// </summary>
        public string DelayLineToolTipGetProperty([CallerMemberName] string propName = null)
        {
            string ret;
            switch (_i2CRegisterModel.TELVILIO076ChipMode)
            {
                case TELVILIO076Mode.ES9842:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(DelayLineRegistersToolTips9842), propName);
                    break;
                case TELVILIO076Mode.ES9840:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(DelayLineRegistersToolTips9840), propName);
                    break;
                case TELVILIO076Mode.ES9822:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(DelayLineRegistersToolTips9822), propName);
                    break;
                case TELVILIO076Mode.ES9820:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(DelayLineRegistersToolTips9820), propName);
                    break;
                // Any unlisted mode uses the 9842 tables, the same ones used for ES9842.
                default:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(DelayLineRegistersToolTips9842), propName);
                    break;
            }
            return ret;
        }
    }
}
