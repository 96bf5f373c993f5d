/*
 * Presents the fields of both ASP blocks in the Register076Bank bank as bindable properties backed
 * by the shared I2CRegisterModel, plus a read-only tooltip string for each field. Value properties
 * go through two private helpers keyed by the calling property's name in the ASPRegisters table.
 * Each tooltip property calls ASPToolTipGetProperty with its own name, suffix included. Its text
 * comes from the table for whichever chip mode the register model reports at the moment of the
 * read.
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
    public class ASPTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The only field. Both the register values and the chip mode that picks the tooltip table
        /// are read from this shared model.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public ASPTabViewModel()
        {
            // Requires the service locator to hold an I2CRegisterModel before construction.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// A nonzero stored value reads as true. Setting writes 1 or 0 through Convert.ToByte.
        /// </summary>
        public bool ASP1_IGNORE_END
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool SELECT_ASP1_HALF
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// A multi-bit field passed as int. This class neither masks nor bounds it.
        /// </summary>
        public int SELECT_ASP1_NUM
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public bool ENABLE_ASP1_CLK
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP2_IGNORE_END
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool SELECT_ASP2_HALF
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public int SELECT_ASP2_NUM
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public bool ENABLE_ASP2_CLK
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP2_COEFF_WE
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP1_COEFF_WE
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP2_PROGRAM_WE
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP1_PROGRAM_WE
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP2_PROGRAM_EN
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ASP1_PROGRAM_EN
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ASP2
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ASP1
        {
            get => Convert.ToBoolean(ASPGetProperty());
            set => ASPSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// The program and coefficient fields are ints written as given. For example, setting 255
        /// sends 255 to the register model.
        /// </summary>
        public int ASP_PROGRAM_ADDR
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP_PROGRAM_IN
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP_COEFF_ADDR
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP_COEFF_MSB
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP_COEFF_LSB
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP1_CH1_STEP_SIZE
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP1_CH2_STEP_SIZE
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP2_CH1_STEP_SIZE
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP2_CH2_STEP_SIZE
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP1_CUSTOM_ADDR
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP1_CUSTOM_ADDR2
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP2_CUSTOM_ADDR
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        public int ASP2_CUSTOM_ADDR2
        {
            get => ASPGetProperty();
            set => ASPSetProperty(value);
        }

        /// <summary>
        /// Each tooltip is computed on every read, and this class raises no PropertyChanged for any
        /// of them. A binding therefore keeps the text for the chip mode that was in force when it
        /// last read the value.
        /// </summary>
        public string ASP1_IGNORE_END_TOOLTIP => ASPToolTipGetProperty();

        public string SELECT_ASP1_HALF_TOOLTIP => ASPToolTipGetProperty();

        public string SELECT_ASP1_NUM_TOOLTIP => ASPToolTipGetProperty();

        public string ENABLE_ASP1_CLK_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_IGNORE_END_TOOLTIP => ASPToolTipGetProperty();

        public string SELECT_ASP2_HALF_TOOLTIP => ASPToolTipGetProperty();

        public string SELECT_ASP2_NUM_TOOLTIP => ASPToolTipGetProperty();

        public string ENABLE_ASP2_CLK_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_COEFF_WE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_COEFF_WE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_PROGRAM_WE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_PROGRAM_WE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_PROGRAM_EN_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_PROGRAM_EN_TOOLTIP => ASPToolTipGetProperty();

        public string ENABLE_ASP2_TOOLTIP => ASPToolTipGetProperty();

        public string ENABLE_ASP1_TOOLTIP => ASPToolTipGetProperty();

        public string ASP_PROGRAM_ADDR_TOOLTIP => ASPToolTipGetProperty();

        public string ASP_PROGRAM_IN_TOOLTIP => ASPToolTipGetProperty();

        public string ASP_COEFF_ADDR_TOOLTIP => ASPToolTipGetProperty();

        public string ASP_COEFF_MSB_TOOLTIP => ASPToolTipGetProperty();

        public string ASP_COEFF_LSB_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_CH1_STEP_SIZE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_CH2_STEP_SIZE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_CH1_STEP_SIZE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_CH2_STEP_SIZE_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_CUSTOM_ADDR_TOOLTIP => ASPToolTipGetProperty();

        public string ASP1_CUSTOM_ADDR2_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_CUSTOM_ADDR_TOOLTIP => ASPToolTipGetProperty();

        public string ASP2_CUSTOM_ADDR2_TOOLTIP => ASPToolTipGetProperty();

        /// <summary>
        /// CallerMemberName supplies the value property's name as the key into ASPRegisters, for
        /// example "ENABLE_ASP1".
        /// </summary>
        private int ASPGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(ASPRegisters),
                                                 propName);
        }

        /// <summary>
        /// Calls SetProperty with only the bank, table, value and name, without the flag argument
        /// the other tab models add. The notification follows the write.
        /// </summary>
        private void ASPSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(ASPRegisters),
                                          propValue, propName);
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// The calling property's name, including the _TOOLTIP suffix, is the key into the tooltip
        /// table of the current chip mode.
        /// </summary>
        public string ASPToolTipGetProperty([CallerMemberName] string propName = null)
        {
            // Because this method is public, other code can call it. Called without an argument,
            // propName is then that caller's own member name rather than a tooltip key.
            string ret;
            // The table is chosen from the register model's chip mode at call time. For example,
            // ENABLE_ASP1_TOOLTIP in ES9840 mode looks up "ENABLE_ASP1_TOOLTIP" in ToolTip9840Bank
            // under ASPRegistersToolTips9840.
            switch (_i2CRegisterModel.TELVILIO076ChipMode)
            {
                case TELVILIO076Mode.ES9842:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ASPRegistersToolTips9842), propName);
                    break;
                case TELVILIO076Mode.ES9840:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(ASPRegistersToolTips9840), propName);
                    break;
                case TELVILIO076Mode.ES9822:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(ASPRegistersToolTips9822), propName);
                    break;
                case TELVILIO076Mode.ES9820:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(ASPRegistersToolTips9820), propName);
                    break;
                // Any other mode falls back to the ES9842 tables, the same lookup as the first
                // case.
                default:
                    ret = _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ASPRegistersToolTips9842), propName);
                    break;
            }
            return ret;
        }
    }
}
