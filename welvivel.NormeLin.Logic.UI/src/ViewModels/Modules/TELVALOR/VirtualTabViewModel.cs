/*
 * Shows impedance detection codes from the VirtualRegisters group of Register081Bank as bindable
 * properties, with display strings derived from them. Values go through the shared
 * I2CRegisterModel from the service locator. The derived properties hold no state and re-read the
 * codes on every get. When the messenger reports Connected, the view model raises change
 * notification for the codes and the derived strings so that bindings re-read them.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Runtime.CompilerServices;


namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    public class VirtualTabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;

        public VirtualTabViewModel()
        {
            // Register Models
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            MessengerInstance.Register<NotificationMessage<I2CRegisterModelMessage>>(this, (msg) =>
            {
                // Update dialog when registers are changed
                I2CRegisterModelMessage t = msg.Content;
                // Values are only re-read when the connection changes. The derived strings must be
                // raised too, because nothing else notifies them when the underlying codes change.
                if (t == I2CRegisterModelMessage.Connected)
                {
                    // Other I2CRegisterModelMessage values are ignored here, so these properties
                    // refresh only on Connected or through their own setters.
                    RaisePropertyChanged(nameof(MIC_IMP_CODE));
                    RaisePropertyChanged(nameof(MIC_IMP_CODE_STRING));
                    RaisePropertyChanged(nameof(LOAD_L_IMP_CODE));
                    RaisePropertyChanged(nameof(LOAD_R_IMP_CODE));
                    RaisePropertyChanged(nameof(LOAD_L_IMP_CODE_HEX));
                    RaisePropertyChanged(nameof(LOAD_L_IMP_CODE_DEC));
                    RaisePropertyChanged(nameof(LOAD_L_IMP_CODE_STRING));
                }
            }, false);

         
           
        }

        public int MIC_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }
        public string MIC_IMP_CODE_STRING
        {
            get
            {
                // Only a zero code reads as "3 Pole", and every other value reads as "4 Pole".
                if (MIC_IMP_CODE == 0)
                   return "3 Pole";
                return "4 Pole";
            }
            
        }

        public int LOAD_R_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }
        public int LOAD_L_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }
     
        public string LOAD_L_IMP_CODE_HEX
        {
            // The right code forms the high byte and the left code the low byte, so R=0x02 and
            // L=0x5A give "0x025A".
            get { return "0x" + LOAD_R_IMP_CODE.ToString("X2") + LOAD_L_IMP_CODE.ToString("X2"); }
        }
      
        public int LOAD_L_IMP_CODE_DEC
        {
             // This parses the same concatenated hex text back into a number, so R=2 and L=90 give
             // "025A", which is 602.
             get { return Int32.Parse(LOAD_R_IMP_CODE.ToString("X2") + LOAD_L_IMP_CODE.ToString("X2"), System.Globalization.NumberStyles.HexNumber); }
        }
       
        public string LOAD_L_IMP_CODE_STRING
        {

            get
            {
                // The code is built exactly as in LOAD_L_IMP_CODE_DEC and then mapped to a bucket
                // by upper bounds, with each range ending at the bound inclusive.
                var impCode = Int32.Parse(LOAD_R_IMP_CODE.ToString("X2") + LOAD_L_IMP_CODE.ToString("X2"), System.Globalization.NumberStyles.HexNumber);
                // A left code of 255 or a combined code of 0xFFFF means that no detection is
                // reported, and this is checked before any range. For example, 602 is at most 610,
                // so it returns "8".
                if (LOAD_L_IMP_CODE == 255 || impCode == 65535)
                    return "No Impedance Detection";
                else if (impCode <= 610)
                    return "8";
                else if (impCode > 610 && impCode <= 860)
                    return "12";
                else if (impCode > 860 && impCode <= 1150)
                    return "16";
                else if (impCode > 1150 && impCode <= 1335)
                    return "20";
                else if (impCode > 1335 && impCode <= 1840)
                    return "24";
                else if (impCode > 1840 && impCode <= 2750)
                    return "32";
                else if (impCode > 2750 && impCode <= 14200)
                    return "50 to 300";
                else if (impCode > 14400)
                    return "Greater than 300";
                else return "";
            }
        }

        /// <summary>
        /// propName is the calling property's name and must match a field name in VirtualRegisters.
        /// </summary>
        private int VirtualGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(VirtualRegisters), propName);
        }

        private void VirtualSetProperty(Int32 propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(VirtualRegisters), propValue, propName);
            // A write notifies only the property that was written, and its dependent strings are
            // not raised.
            RaisePropertyChanged(propName);
        }
    }
}
