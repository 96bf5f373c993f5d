/*
 * Edits one PLL register set in two ways. The plain properties read and write named fields through
 * the shared I2C register model. Their "_AO" counterparts edit a 12-byte local copy of registers
 * 0xC0–0xCB and write the changed bytes to a separate device address. Every property passes its
 * own name through CallerMemberName to a helper that strips "_AO", so both sets resolve to the
 * same PLLRegisters field. After each write, CheckSync recomputes whether the live bank reads 0xFC
 * in all twelve registers, and that flag picks where the _AO getters read from. ImportSync reloads
 * the local copy; the constructor runs it before CheckSync, and messenger notifications can rerun
 * either.
 */
using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZALTERIO;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO
{
    /// <summary>
    /// Binding target for the PLL tab, with two parallel property sets that share the same field
    /// names except for the "_AO" suffix.
    /// </summary>
    public class PLLTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Shared register model taken from the service locator, used for every bank read, bank
        /// field access and AO write.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Device address used only by AOSetProperty writes; CheckSync and ImportSync read without
        /// passing it.
        /// </summary>
        private byte _aOI2cDeviceAddress = 0x98;
        /// <summary>
        /// Used only through reflection, to look up each field's PropertyType descriptor (Register,
        /// Index, Length, Data) by name.
        /// </summary>
        private PLLRegisters _syncRegisters = new PLLRegisters();
        /// <summary>
        /// Local copy of registers 0xC0 to 0xCB, indexed as register minus 0xC0, so 0xC5 sits at
        /// index 5 and 12 bytes cover the range exactly.
        /// </summary>
        private byte[] _syncRegistersData = new byte[12];
        /// <summary>
        /// True only while all twelve bank registers 0xC0 to 0xCB read 0xFC; when true, the _AO
        /// getters read the local copy instead of the live bank.
        /// </summary>
        private bool _showSync = true;

        public PLLTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current
                .GetInstance<I2CRegisterModel>();

            // ImportSync must run before CheckSync so that the local copy is filled before
            // _showSync can route the _AO getters to it.
            ImportSync();
            CheckSync();

            // Lets other view models trigger a bank recheck or a reimport without holding a
            // reference to this instance; any other message content is ignored.
            MessengerInstance.Register<NotificationMessage<PLLSyncMessage>>(this, msg =>
            {
                switch (msg.Content)
                {
                    case (PLLSyncMessage.CheckSync):
                        CheckSync();
                        break;
                    case (PLLSyncMessage.ImportSync):
                        ImportSync();
                        break;
                }
            });
        }

        /// <summary>
        /// Shown as "0x" followed by two uppercase hex digits, so the default 0x98 displays as
        /// "0x98" and 0x05 as "0x05".
        /// </summary>
        public string AOI2cDeviceAddress
        {
            get { return "0x" + _aOI2cDeviceAddress.ToString("X2"); }
            // Changing the address raises no change notification, and writes already sent are not
            // repeated to the new address.
            set { _aOI2cDeviceAddress = (byte)LogicCoreModel.FromHex(value); }
        }

        /// <summary>
        /// Each plain boolean property follows the same pattern: its name reaches PLLGetProperty as
        /// the field name, any nonzero field value reads as true, and the setter writes 1 or 0.
        /// </summary>
        public Boolean AO_SOFT_RESET
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_SOFT_RESET
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Each plain int property passes the raw field value straight through, except that
        /// PLL_CP_BIAS_SEL gets the 4/7 remapping inside the helpers.
        /// </summary>
        public int PLL_VCO_CMP_ISET
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public Boolean AO_GPIO1_SDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_CLKHV_PHASE
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_BYP
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DVDD_SHUNTB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean SEL_1V_DREG
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_HVREG_VREF_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public Boolean SEL_PLL_IN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean EN_PLL_CLKIN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_NS_GAIN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public Boolean PLL_NS_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean AUTO_LOCK_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean VREF_HOLD_REG
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean VREF_HOLD_ENABLE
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
        public Boolean PLL_VCO_FLIMIT_PD
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_VCO_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_CP_PDB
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
        public Boolean PLL_REG_PDB_HV
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_REG_PDB_1V2
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_REG_BYP_HV
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_REG_BYP_1V2
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_LOW_BW
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_CLK_OUT_DIV_PHASE_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_CLK_OUT_DIV_PHASE
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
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
        public Boolean PLL_FB_DIV_LOAD
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_VCO_FLIMIT_CTRL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }
        public Boolean PLL_DIG_RSTB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_VCO_DIODE_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean EN_ICP_2X
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }
        public Boolean EXT_NS_MCP
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public Boolean PLL_EN_CLK_DET
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Each _AO property writes through AOSetProperty to the AO device. It reads back from the
        /// local copy while _showSync is true, and otherwise from the live bank field of the same
        /// name.
        /// </summary>
        public Boolean AO_SOFT_RESET_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_SOFT_RESET_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set
            {
                AOSetProperty(Convert.ToByte(value));
                // Setting this reset true clears the whole local copy after the write, so every
                // _AO value read from the copy afterwards is 0, including the byte just written.
                if (value)
                {
                    for (int i = 0; i < _syncRegistersData.Length; ++i)
                    {
                        _syncRegistersData[i] = 0x00;
                    }
                    // An empty property name tells WPF bindings that every property changed, since
                    // the cleared copy affects every _AO field.
                    RaisePropertyChanged(string.Empty);
                }
            }
        }
        public int PLL_VCO_CMP_ISET_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public Boolean AO_GPIO1_SDB_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_CLKHV_PHASE_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_BYP_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean DVDD_SHUNTB_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean SEL_1V_DREG_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_HVREG_VREF_SEL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public Boolean SEL_PLL_IN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean EN_PLL_CLKIN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_NS_GAIN_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public Boolean PLL_NS_EN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean AUTO_LOCK_EN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean VREF_HOLD_REG_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean VREF_HOLD_ENABLE_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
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
        public Boolean PLL_VCO_FLIMIT_PD_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_VCO_PDB_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_CP_PDB_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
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
        public Boolean PLL_REG_PDB_HV_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_REG_PDB_1V2_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_REG_BYP_HV_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_REG_BYP_1V2_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_LOW_BW_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_CLK_OUT_DIV_PHASE_EN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_CLK_OUT_DIV_PHASE_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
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
        public Boolean PLL_FB_DIV_LOAD_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public int PLL_VCO_FLIMIT_CTRL_AO
        {
            get { return _showSync ? AOGetProperty() : PLLGetProperty(); }
            set { AOSetProperty(value); }
        }
        public Boolean PLL_DIG_RSTB_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_VCO_DIODE_EN_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean EN_ICP_2X_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean EXT_NS_MCP_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }
        public Boolean PLL_EN_CLK_DET_AO
        {
            get { return _showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty()); }
            set { AOSetProperty(Convert.ToByte(value)); }
        }

        //Below are some helper functions for deducing the correct property in the correct register bank
        private int PLLGetProperty([CallerMemberName] string propName = null)
        {
            // Only the _AO getters reach here with the suffix; the plain properties pass their
            // names unchanged.
            if (propName.Contains("_AO"))
            {
                propName = propName.Replace("_AO", "");
            }

            // The bank and register-set types tell the model which register table and field layout
            // to look up propName in.
            var val = _i2CRegisterModel.GetProperty(typeof(Register084Bank), typeof(PLLRegisters), propName);

            // The field value 7 is shown as 4, matching the setter, which writes 7 when 4 is
            // chosen; for example, selecting 4 stores 7 and reads back as 4.
            if (propName.Equals("PLL_CP_BIAS_SEL") && val == 7)
            {
                val = 4;
            }

            return val;
        }

        /// <summary>
        /// Used only by the plain properties, so propName never carries "_AO" here.
        /// </summary>
        private void PLLSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            if (propName.Equals("PLL_CP_BIAS_SEL") && propValue == 4)
            {
                propValue = 7;
            }

            // The write goes through the shared model's own device and bank mapping, not
            // _aOI2cDeviceAddress.
            _i2CRegisterModel.SetProperty(typeof(Register084Bank), typeof(PLLRegisters),
                                         propValue, propName);
            // CheckSync re-reads 0xC0 to 0xCB and raises a change for all properties, so _AO
            // getters switch source if this write changed whether the bank reads all 0xFC.
            CheckSync();
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Reads an _AO field from the local copy alone, never from hardware, by joining the bytes
        /// the field spans and extracting its bits.
        /// </summary>
        private int AOGetProperty([CallerMemberName] string propName = null)
        {
            // The _AO property name with the suffix removed must match a public field of
            // PLLRegisters exactly, or the lookup below finds nothing.
            propName = propName.Replace("_AO", "");
            FieldInfo myField = typeof(PLLRegisters).GetField((string)propName);
            // A name with no matching field throws, so a new _AO property needs a field of the
            // same base name in PLLRegisters.
            if (FieldInfo.Equals(myField, null))
            {
                throw new Exception("Property " + propName + " was not found in " + typeof(PLLRegisters).Name);
            }
            object box = _syncRegisters;
            // Only the descriptor's Register, Index and Length are used here; its Data may hold
            // whatever the last AOSetProperty stored.
            PropertyType myData = (PropertyType)myField.GetValue(box);
            UInt32 outData = 0;
            Byte dataByte = 0;

            // The byte count is the number of bytes needed to hold bits 0 to Index+Length-1; for
            // example Index 6 and Length 4 give (6+4-1)/8+1 = 2 bytes, and Index 0 with Length 8
            // gives 1.
            var Bytes = (myData.Index + myData.Length - 1) / 8 + 1;
            for (int i = 0; i < Bytes; i++)
            {
                //read the requested byte(s)
                dataByte = _syncRegistersData[myData.Register - 0xC0 + i];
                // Bytes join little-endian, with the field's first register lowest; bytes 0x12
                // then 0x34 give 0x3412. Register through Register+Bytes-1 must lie within 0xC0 to
                // 0xCB to stay inside the array.
                outData |= ((UInt32)dataByte << (8 * i));
            }

            //parse it all back into a uint32
            int intVal = (int)outData.GetBits((int)myData.Index, (int)myData.Length);

            // Same 7-to-4 display mapping as PLLGetProperty, so both read paths show
            // PLL_CP_BIAS_SEL alike.
            if (propName.Equals("PLL_CP_BIAS_SEL") && intVal == 7)
            {
                intVal = 4;
            }

            return intVal;
        }

        /// <summary>
        /// Writes an _AO field with a read-modify-write: merges the new bits into the copied bytes,
        /// stores them back into the copy, sends each byte to the AO device, then logs and
        /// refreshes.
        /// </summary>
        private void AOSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            propName = propName.Replace("_AO", "");
            FieldInfo myField = typeof(PLLRegisters).GetField((string)propName);
            if (FieldInfo.Equals(myField, null))
            {
                throw new Exception("Property " + propName.Replace("_AO", "") + " was not found in " + typeof(PLLRegisters).Name);
            }
            // The remap happens before Data is stored, so the descriptor and the copy hold 7 while
            // the UI shows 4.
            if (propName.Equals("PLL_CP_BIAS_SEL") && propValue == 4)
            {
                propValue = 7;
            }
            object box = _syncRegisters;
            PropertyType myData = (PropertyType)myField.GetValue(box);
            // The new value is also kept in the descriptor's Data field, and SetBits takes it from
            // there.
            myData.Data = propValue;
            myField.SetValue(box, myData);

            UInt32 outData = 0;
            Byte dataByte = 0;

            // Same span as in AOGetProperty; the neighbouring bits in these bytes come from the
            // copy, not from a fresh device read, so the copy must be current or those bits get
            // overwritten.
            var Bytes = (myData.Index + myData.Length - 1) / 8 + 1;
            //build the value from the current registers
            for (int i = 0; i < Bytes; i++)
            {
                //read the requested byte(s)
                dataByte = _syncRegistersData[myData.Register - 0xC0 + i];
                outData |= ((UInt32)dataByte << (8 * i));
            }

            //set the requested bits
            outData = outData.SetBits((int)myData.Index, (int)myData.Length, (UInt32)myData.Data);

            //generate the write out
            bool writeSucceeded = true;
            // The copy is updated even when a device write fails, so the copy can differ from the
            // device after a failure.
            for (int i = 0; i < Bytes; i++)
            {
                _syncRegistersData[myData.Register - 0xC0 + i] = (Byte)((outData >> (8 * i)) & 0xFF);
                // Each byte goes to its own consecutive register, Register+i, at the AO address;
                // writeSucceeded stays true only if every byte's write reports success.
                writeSucceeded &= _i2CRegisterModel.WriteRegister((Byte)(myData.Register + i),
                    (Byte)((outData >> (8 * i)) & 0xFF),
                    _aOI2cDeviceAddress);
            }

            // A single debug message reports the first register and the whole combined value,
            // whether one or several bytes were written.
            if (writeSucceeded)
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
                String.Format("I2C Write - " +
                               " DevAddr: 0x{0:X} Addr: 0x{1:X}({2}) Data: 0x{3:X}",
                               _aOI2cDeviceAddress,
                               myData.Register, myData.Register, outData)));
            }
            else
            {
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
                String.Format("I2C Failed to Write - " +
                               " DevAddr: 0x{0:X} Addr: 0x{1:X}({2}) Data: 0x{3:X}",
                               _aOI2cDeviceAddress,
                               myData.Register, myData.Register, outData)));
            }

            // The bank check runs after the AO write, so the _AO getters may switch between the
            // copy and the live bank right after this call.
            CheckSync();
            RaisePropertyChanged(nameof(AOSetProperty));
            // The notification uses the name without "_AO", but CheckSync has already raised an
            // empty-name change that refreshes the _AO binding too.
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Sets _showSync from the live bank: true only when all twelve registers 0xC0 to 0xCB read
        /// 0xFC, and false at the first other value.
        /// </summary>
        private void CheckSync()
        {
            _showSync = true;
            // The loop bound 0xCC is exclusive, so it covers the same twelve registers as the
            // local copy.
            for (int i = 0xC0; i < 0xCC; ++i)
            {
                Byte regVal = 0;
                // The read result is ignored; regVal starts at 0, so if the read leaves it
                // unchanged the check fails and _showSync becomes false.
                _i2CRegisterModel.ReadRegister((Byte)i, ref regVal);
                // Stopping at the first mismatch skips the remaining reads, since one mismatch
                // already settles the flag.
                if (regVal != 0xFC)
                {
                    _showSync = false;
                    break;
                }
            }
            // Raised every time, even if the flag did not change, so all getters re-read the bank
            // or the copy.
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Refills the local copy from the bank registers 0xC0 to 0xCB so that the _AO
        /// read-modify-writes start from the bank's current bytes.
        /// </summary>
        private void ImportSync()
        {
            for (int i = 0xC0; i < 0xCC; ++i)
            {
                Byte regVal = 0;
                _i2CRegisterModel.ReadRegister((Byte)i, ref regVal);
                // Register 0xC0+i lands at index i, the same offset AOGetProperty and
                // AOSetProperty compute as Register minus 0xC0.
                _syncRegistersData[i - 0xC0] = regVal;
            }
            // Stays true only if all twelve bytes read 0xFC, the same condition CheckSync tests.
            var shouldZero = true;
            foreach (byte b in _syncRegistersData)
            {
                if (b != 0xFC)
                {
                    shouldZero = false;
                    break;
                }
            }

            // When the bank reads all 0xFC, the copy starts from zeros rather than 0xFC; that is
            // also when _showSync is true, so the _AO getters then read these zeros.
            if (shouldZero)
            {
                Array.Clear(_syncRegistersData, 0, _syncRegistersData.Length);
            }

            RaisePropertyChanged(string.Empty);
        }
    }
}
