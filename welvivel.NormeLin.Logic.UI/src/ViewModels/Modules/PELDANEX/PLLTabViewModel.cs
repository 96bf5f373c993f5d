/*
 * Exposes the fields of a PLL register set as bindable properties in two forms, and keeps a
 * 13-byte local copy of registers 0xC0 to 0xCC. Plain properties go straight through the shared
 * I2CRegisterModel, using their own name as the register field name. Properties ending in _AO read
 * either the local copy or the register model, depending on _showSync. Their setters always write
 * to the device at _aOI2cDeviceAddress and update the local copy. ImportSync loads the copy and
 * CheckSync sets _showSync; both run at construction and on PLLSyncMessage notifications.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX
{
    public class PLLTabViewModel : ViewModelBase
    {
        #region Variables
        //I2C Interface
        private I2CRegisterModel _i2CRegisterModel;

        //AO Device Address
        private byte _aOI2cDeviceAddress = 0x48;

        //Sync Registers
        private PLLRegisters _syncRegisters = new PLLRegisters();
        /// <summary>
        /// Mirror of registers 0xC0 through 0xCC. Index 0 is 0xC0 and index 12 is 0xCC, so register
        /// r lives at r - 0xC0. Its length must stay equal to the 0xC0..0xCC span scanned by
        /// CheckSync and ImportSync, and every _AO field must lie inside it.
        /// </summary>
        private byte[] _syncRegistersData = new byte[0x0D];

        //True when sync values are default
        private bool _showSync = true;
        #endregion

        #region Constructors
        public PLLTabViewModel()
        {
            // Resolves the shared register model from the service locator. Every plain property,
            // the fallback branch of the _AO getters and both sync scans go through this one
            // instance.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();

            // ImportSync fills _syncRegistersData before CheckSync decides _showSync, so the first
            // binding refresh already sees a loaded buffer.
            ImportSync();
            CheckSync();
            // Other code can ask for a re-check or a re-import by sending a
            // NotificationMessage<PLLSyncMessage>; this instance is registered as the recipient.
            MessengerInstance.Register<NotificationMessage<PLLSyncMessage>>(this, (msg) =>
            {
                var message = msg.Content;
                switch (message)
                {
                    case PLLSyncMessage.CheckSync:
                        {
                            CheckSync();
                            break;
                        }

                    case PLLSyncMessage.ImportSync:
                        {
                            ImportSync();
                            break;
                        }
                    // Any other PLLSyncMessage value is ignored.
                    default:
                        break;
                }
            });
        }
        #endregion

        #region Configuration Properties
        public string AOI2cDeviceAddress
        {
            // Formats the byte as two uppercase hex digits, so the default 0x48 is shown as "0x48"
            // and 0x0A as "0x0A".
            get { return "0x" + _aOI2cDeviceAddress.ToString("X2"); }
            // The parsed byte is used by the next AOSetProperty write. No change notification is
            // raised here and nothing is re-read.
            set { _aOI2cDeviceAddress = LogicCoreModel.FromHex(value); }
        }
        #endregion Configuration Properties
        #region Hardware Features
        /// <summary>
        /// Each plain property passes its own name to the helpers through CallerMemberName, so the
        /// name must match a field of PLLRegisters exactly, and renaming a property breaks its
        /// register lookup. Boolean forms map any nonzero field value to true, and they write true
        /// as 1 and false as 0.
        /// </summary>
        public bool AO_SOFT_RESET
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_SOFT_RESET
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Integer forms pass the value through unchanged; no range check against the field width
        /// is made here.
        /// </summary>
        public int PLL_NS_GAIN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public bool PLL_NS_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_CLKHV_PHASE
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_BYP
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool EN_ADC_CLK
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int SEL_PLL_IN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public bool EN_PLL_CLKIN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int SEL_SYSCLK_IN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool EN_CLKIN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool DVDD_SHUNTB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_1V_DREG
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTO_LOCK_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool VREF_HOLD_ENABLE
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public bool VREF_HOLD_REG
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public bool AO_GPIO1_SDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CP_BIAS_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_PFD_DELAY_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_VCO_FLIMIT_PD
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_VCO_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_CP_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_VCO_BAND_CTRL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public int PLL_VCO_KVCO_CTRL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_VCO_IB_AMP_CTRL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_CLK_FB_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_REG_PDB
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_REG_BYP
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_LOW_BW
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CLK_OUT_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public int PLL_CLK_IN_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_FB_DIV_LOAD
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_VCO_FLIMIT_CTRL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_DIG_RSTB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool EN_ICP_2X
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_VCO_DIODE_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_HVREG_VREF_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_VCO_CMP_ISET
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_EN_CLK_DET
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_HVREF_SRC_SEL
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_HVREF_SRC_SWEN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LVREF_SRC_SEL
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LVREF_SRC_SWEN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }



        /// <summary>
        /// The _AO properties show the local sync buffer while _showSync is true, and otherwise
        /// read the same field through the register model with the _AO suffix stripped. Their
        /// setters always go through AOSetProperty, which writes to the device at
        /// _aOI2cDeviceAddress whatever _showSync is.
        /// </summary>
        public bool AO_SOFT_RESET_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_SOFT_RESET_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set
            {
                // The write carries the reset bit itself before the buffer is cleared.
                AOSetProperty(Convert.ToByte(value));
                if (value)
                {
                    // Setting the reset to true zeroes the whole local copy, so while _showSync is
                    // true every _AO getter then reads 0. This setter does not write those zeros
                    // to the device registers.
                    for (int i = 0; i < _syncRegistersData.Length; i++)
                        _syncRegistersData[i] = 0x00;
                    // An empty property name refreshes every binding, since all _AO values may
                    // have changed.
                    RaisePropertyChanged(string.Empty);
                }
            }
        }

        public int PLL_NS_GAIN_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public bool PLL_NS_EN_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_CLKHV_PHASE_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_BYP_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool EN_ADC_CLK_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public int SEL_PLL_IN_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public bool EN_PLL_CLKIN_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public int SEL_SYSCLK_IN_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public bool EN_CLKIN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool DVDD_SHUNTB_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_1V_DREG_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTO_LOCK_EN_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool VREF_HOLD_ENABLE_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public bool VREF_HOLD_REG_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public bool AO_GPIO1_SDB_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CP_BIAS_SEL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public int PLL_PFD_DELAY_SEL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public bool PLL_VCO_FLIMIT_PD_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_VCO_PDB_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_CP_PDB_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_VCO_BAND_CTRL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public int PLL_VCO_KVCO_CTRL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public int PLL_VCO_IB_AMP_CTRL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public int PLL_CLK_FB_DIV_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public int PLL_REG_PDB_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public int PLL_REG_BYP_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public bool PLL_LOW_BW_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CLK_OUT_DIV_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public int PLL_CLK_IN_DIV_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public bool PLL_FB_DIV_LOAD_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_VCO_FLIMIT_CTRL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public bool PLL_DIG_RSTB_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool EN_ICP_2X_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_VCO_DIODE_EN_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_HVREG_VREF_SEL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public int PLL_VCO_CMP_ISET_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }

        public bool PLL_EN_CLK_DET_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_HVREF_SRC_SEL_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_HVREF_SRC_SWEN_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LVREF_SRC_SEL_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LVREF_SRC_SWEN_AO
        {
            get
            {
                return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty());
            }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        #endregion
        #region Helper Function

        /// <summary>
        /// Reads a field through the register model for plain properties and for the fallback
        /// branch of _AO properties. The caller's name selects the field of PLLRegisters within
        /// Register086Bank.
        /// </summary>
        private int PLLGetProperty([CallerMemberName]string propName = null)
        {
            // Strips the suffix so that, for example, PLL_NS_GAIN_AO looks up PLL_NS_GAIN. Replace
            // removes every occurrence, so a field name must not itself contain _AO.
            // AO_SOFT_RESET_AO becomes AO_SOFT_RESET, because its leading AO_ is not _AO.
            if (propName.Contains("_AO"))
                propName = propName.Replace("_AO", "");

            return _i2CRegisterModel.GetProperty(typeof(Register086Bank), typeof(PLLRegisters), propName);
        }
        /// <summary>
        /// Only called from plain properties, so no suffix stripping is done.
        /// </summary>
        private void PLLSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register086Bank), typeof(PLLRegisters), propValue, propName);
            // The write may change registers 0xC0 to 0xCC, so the sync state is re-evaluated,
            // which also refreshes every binding.
            CheckSync();
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Reads an _AO field from the local buffer only, never from the device.
        /// </summary>
        private int AOGetProperty([CallerMemberName]string propName = null)
        {
            propName = propName.Replace("_AO", "");
            // The descriptor is looked up by reflection as a public field of PLLRegisters, not a
            // property. A missing name throws, and the message shows the stripped name.
            FieldInfo pI_Type = typeof(PLLRegisters).GetField(propName);
            if (pI_Type == null)
                throw new Exception(string.Format("Property {0} was not found in {1}", propName, typeof(PLLRegisters).Name));

            // The descriptor supplies Register (the first register address), Index (the bit
            // offset) and Length (the bit width) used below.
            var prop = (PropertyType)pI_Type.GetValue(_syncRegisters);

            uint val = 0;
            // Counts how many consecutive bytes the field touches from Register. Index 6 with
            // Length 4 ends at bit 9, giving 9/8+1 = 2 bytes; Index 0 with Length 8 gives 7/8+1 =
            // 1 byte.
            int byteSpan = ((prop.Index + prop.Length - 1) / 8) + 1;
            for (int i = 0; i < byteSpan; i++)
            {
                // Register minus 0xC0 is the buffer index. Register must be in 0xC0..0xCC and
                // Register + byteSpan - 1 must not pass 0xCC, or the array access throws.
                byte byteData = _syncRegistersData[prop.Register - 0xC0 + i];
                // Bytes are combined low first: the byte at Register fills bits 0-7 and the next
                // fills bits 8-15. val is 32 bits, so only fields within four bytes fit.
                val |= (uint)(byteData << (8 * i));
            }

            // Index and Length pick the field out of the combined word, and the result is returned
            // as an int.
            return (int)val.GetBits(prop.Index, prop.Length);
        }

        /// <summary>
        /// Updates one _AO field in the local buffer and writes every byte it touches to the
        /// device. The other bits of those bytes are kept from the buffer.
        /// </summary>
        private void AOSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            propName = propName.Replace("_AO", "");
            FieldInfo pI_Type = typeof(PLLRegisters).GetField(propName);
            if (pI_Type == null)
                throw new Exception(string.Format("Property {0} was not found in {1}", propName, typeof(PLLRegisters).Name));
            object objType = _syncRegisters;

            var prop = (PropertyType)pI_Type.GetValue(objType);
            prop.Data = propValue;
            // The changed descriptor is stored back into the field, so _syncRegisters keeps the
            // new Data.
            pI_Type.SetValue(objType, prop);
            uint val = 0;
            byte byteData = 0;
            // Uses the same byte span as AOGetProperty. The bytes come from the buffer, not from
            // the device, so the untouched bits are those of the last import or write.
            int byteSpan = (prop.Index + prop.Length - 1) / 8 + 1;
            for (int i = 0; i < byteSpan; i++)
            {
                byteData = _syncRegistersData[prop.Register - 0xC0 + i];
                val |= (uint)(byteData << (8 * i));
            }

            // Only the Length bits starting at Index are replaced; the surrounding bits of val
            // keep their buffered values.
            val = val.SetBits(prop.Index, prop.Length, (uint)prop.Data);

            // Stays true only if every per-byte write reports success.
            bool retVal = true;
            for (int i = 0; i < byteSpan; i++)
            {
                // The buffer is updated before each write and is not rolled back if the write
                // fails, so it holds the requested value either way.
                _syncRegistersData[prop.Register - 0xC0 + i] = (byte)(val >> (8 * i) & 0xFF);
                // Each byte goes to its own address, Register + i, on the device at
                // _aOI2cDeviceAddress. For example, a two-byte field at 0xC4 writes 0xC4 and then
                // 0xC5.
                retVal &= _i2CRegisterModel.WriteRegister((byte)(prop.Register + i), (byte)(val >> (8 * i) & 0xFF), _aOI2cDeviceAddress);

            }
            // One debug message covers the whole field. It shows the first register in hex and
            // decimal and the combined word val, not the individual bytes.
            if (retVal)
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, string.Format("I2C Write -  DevAddr: 0x{0:X} Addr: 0x{1:X}({2}) Data: 0x{3:X}", _aOI2cDeviceAddress, prop.Register, prop.Register, val)));
            }
            else
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, string.Format("I2C Failed to Write -  DevAddr: 0x{0:X} Addr: 0x{1:X}({2}) Data: 0x{3:X}", _aOI2cDeviceAddress, prop.Register, prop.Register, val)));
            }
            // Re-reading the sync registers may flip _showSync, which changes the source every _AO
            // getter uses; it also refreshes all bindings.
            CheckSync();
            RaisePropertyChanged("AOSetProperty");
            // propName has had _AO removed, so this names the plain property. The _AO property
            // itself is refreshed by the empty-name notification from CheckSync.
            RaisePropertyChanged(propName);
        }
        /// <summary>
        /// Sets _showSync to true only when all 13 registers 0xC0 to 0xCC read 0xFC through the
        /// register model, and stops at the first other value.
        /// </summary>
        private void CheckSync()
        {
            _showSync = true;
            // Running from 0xC0 up to but excluding 0xCD covers 13 registers, matching the buffer
            // length.
            for (int i = 0xC0; i < 0xCD; i++)
            {
                byte regData = 0;
                // ReadRegister takes only the register address, with no device address, unlike the
                // writes in AOSetProperty.
                _i2CRegisterModel.ReadRegister((byte)i, ref regData);
                if (regData != 0xFC)
                {
                    _showSync = false;
                    break;
                }
            }
            // Raised even if _showSync did not change, so every binding re-reads.
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Copies registers 0xC0 to 0xCC from the register model into the local buffer, replacing
        /// anything set earlier through _AO writes.
        /// </summary>
        private void ImportSync()
        {
            for (int i = 0xC0; i < 0xCD; i++)
            {
                byte regData = 0;
                _i2CRegisterModel.ReadRegister((byte)i, ref regData);
                _syncRegistersData[i - 0xC0] = regData;
            }

            // If every byte read is 0xFC, the copy is treated as empty and zeroed, so the _AO
            // getters start from 0 rather than 0xFC. If even one byte differs, for example 0x12 at
            // 0xC3, all 13 bytes are kept as read.
            bool emptySync = true;
            foreach (byte data in _syncRegistersData)
            {
                if (data != 0xFC)
                {
                    emptySync = false;
                    break;
                }
            }
            if (emptySync)
                Array.Clear(_syncRegistersData, 0, _syncRegistersData.Length);

            // Refreshes every binding so the _AO getters show the new buffer.
            RaisePropertyChanged(string.Empty);
        }
        #endregion Helper Function

    }
}
