/*
 * Backs a PLL register tab with two parallel sets of bindable register fields. Plain properties
 * pass their own name, via CallerMemberName, to the shared I2CRegisterModel together with
 * Register080Bank and PLLRegisters. Each _AO property edits a local 15-byte copy of registers 0xC0
 * to 0xCE and writes the changed bytes to the device at AOI2cDeviceAddress. CheckSync picks the
 * source that the _AO getters show: the local copy when every register in that range reads 0xFC,
 * otherwise the register model. ImportSync reloads the local copy, and both run at construction
 * and on PLLSyncMessage notifications.
 */
using System;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Types.OBVOVEX;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.OBVOVEX
{
	public class PLLTabViewModel : ViewModelBase
	{
		// The model for the I2C
		private I2CRegisterModel _i2CRegisterModel;
		
		/// <summary>
		/// Device address used only by the _AO write path in AOSetProperty and its debug messages;
		/// the plain properties reach the device through the register model without it.
		/// </summary>
		private byte _aOI2cDeviceAddress = 0x98;
		/// <summary>
		/// Exposes the address as text for binding. The getter yields "0x" plus two upper-case hex
		/// digits, so the default 0x98 shows as "0x98". The setter hands the text to
		/// LogicCoreModel.FromHex and stores the byte it returns.
		/// </summary>
		public string AOI2cDeviceAddress
		{
			get { return "0x" + _aOI2cDeviceAddress.ToString("X2"); }
			set { _aOI2cDeviceAddress = LogicCoreModel.FromHex(value); }
		}

		/// <summary>
		/// Field descriptors for the _AO path, looked up by name through reflection; AOSetProperty
		/// stores each new raw value into the matching descriptor's Data.
		/// </summary>
		private PLLRegisters _syncRegisters = new PLLRegisters();
		/// <summary>
		/// Local copy of device registers 0xC0 through 0xCE, which is (0xCE - 0xC0) + 1 = 15 bytes.
		/// Register r lives at index r - 0xC0, so 0xC7 is index 7. AOGetProperty reads it,
		/// AOSetProperty updates it, ImportSync fills it from the device, and the soft-reset
		/// setters zero it.
		/// </summary>
		private byte[] _syncRegistersData = new byte[(0xCE - 0xC0)+1];

		/// <summary>
		/// True when the last CheckSync found all 15 registers at 0xFC. Then the _AO getters read
		/// the local copy; otherwise they read through PLLGetProperty. The constructor's CheckSync
		/// replaces this initial value.
		/// </summary>
		private bool _showSync = true;

		public PLLTabViewModel()
		{
			// ImportSync and CheckSync both call into _i2CRegisterModel, so it has to be resolved
			// before either runs.
			_i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
			// Import runs before CheckSync, so when CheckSync refreshes every binding, the local
			// copy that the _AO getters may read is already loaded.
			ImportSync();
			CheckSync();
			// Lets other parts of the program trigger a recheck or a reimport through a
			// PLLSyncMessage. Any other message value falls through the switch and does nothing.
			MessengerInstance.Register<NotificationMessage<PLLSyncMessage>>(this, (msg) =>
			{
				switch(msg.Content)
				{
					case PLLSyncMessage.CheckSync:
						CheckSync();
						break;

					case PLLSyncMessage.ImportSync:
						ImportSync();
						break;
				}
			});
		} 

		//#Region Properties
		//#Region Register C0
		//##PLL device control--PLL
		public bool AO_SOFT_RESET
		{
			// Bool properties read their field through PLLGetProperty, which receives this
			// property's name, and map any non-zero value to true. The setter writes 1 or 0. The
			// same pattern repeats for each plain bool below.
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_SOFT_RESET
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool I2C_ADDR
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool AO_GPIO1_SDB
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_CLKHV_PHASE_INV
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_BYP
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool DVDD_SHUNTB
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool SEL_1V_DREG
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C1
		//##PLL control--PLL
		public int PLL_HVREG_VREF_SEL
		{
			// Int properties pass the field value through unchanged in both directions, apart from
			// the two fields translated inside PLLGetProperty and PLLSetProperty.
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}
		public int SEL_PLL_IN
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}
		public bool EN_PLL_CLKIN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public int PLL_NS_GAIN
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}
		public bool PLL_NS_EN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool AUTO_LOCK_EN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C2
		//##PLL control--PLL
		public bool VREF_HOLD_REG
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool VREF_HOLD_ENABLE
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		/// <summary>
		/// The UI value 4 stands for raw 0x07: setting 4 writes 7, and reading 7 returns 4. Every
		/// other value passes through unchanged.
		/// </summary>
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

		//#Register C3
		//##PLL control--PLL
		public bool PLL_VCO_FL_PD
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_VCO_PDB
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_CP_PDB
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C4
		//##PLL control--PLL
		public int PLL_VCO_BAND_CTRL
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//#Register C5
		//##PLL control--PLL
		public int PLL_VCO_KVCO_CTRL
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//#Register C6
		//##PLL control--PLL
		public int PLL_VCO_BIAS
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//#Register C7
		//##PLL control--PLL
		public int PLL_CLK_FB_DIV
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//##PLL control--REG
		//#Register C8
		public bool PLL_REG_PDB_HV
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_REG_PDB_1V2
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_REG_BYP_HV
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_REG_BYP_1V2
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_LOW_BW
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C9
		//##PLL control--PLL
		public int PLL_CLK_OUT_DIV
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//#Register CA
		//##PLL CONTROL--PLL
		public int PLL_CLK_IN_DIV
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//##PLL CONTROL--REG
		//#Register CB
		public bool PLL_FB_DIV_LOAD
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public int PLL_VCO_FLIMIT_CTRL
		{
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//#Register CC
		//##PLL CONTROL--PLL
		public bool PLL_DIG_RSTB
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_VCO_DIODE_EN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register CD
		//##PLL CONTROL - HSD--TX
		public bool PLL_OREG_VREF_1V8
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_OSCREG_PDB
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_OREG_VREF_SEL
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_RCOSC_EN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool EXT_NS_MCP
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_EN_CLK_DET
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_SEL3V_OSCREG
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register CE
		//##PLL CONTROL - HSD--TX
		public int PLL_FSEL_LVOSC
		{
			// The raw field holds a run of low set bits, and the UI sees their count, so 0x07
			// reads as 3 and setting 3 writes 0x07. Raw patterns other than 0x01, 0x03, 0x07 and
			// 0x0F read as 0, and UI values outside 1 to 4 write 0x00.
			get { return PLLGetProperty(); }
			set { PLLSetProperty(value); }
		}

		//#Register CF
		//##RING OSC BIST--RX
		public bool JD68_RB_IN
		{
			// Registers CF to D1 go through the same plain path as the rest: only the name passed
			// to the register model selects the field.
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD57_RB_IN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD24_RB_IN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD13_RB_IN
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//##RING OSC BIST--RX
		//#Register D0
		public bool JD68_RB_RM
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD57_RB_RM
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD24_RB_RM
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD13_RB_RM
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PD_INT_PU
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}

		//##RING OSC BIST--RX
		//#Register D1
		public bool JD68_VREF_SEL
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD57_VREF_SEL
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD24_VREF_SEL
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD13_VREF_SEL
		{
			get { return Convert.ToBoolean(PLLGetProperty()); }
			set { PLLSetProperty((byte)(value ? 1 : 0)); }
		}
		//#Register C0
		public bool AO_SOFT_RESET_AO
		{
			// The getter shows the local copy only while _showSync is set; otherwise it shows the
			// register model's value for the same field. Setting true writes the bit to the device
			// first. It then zeroes all 15 local bytes and refreshes every binding, so _AO views
			// of the copy show 0. Setting false writes 0 and leaves the copy intact.
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { 
				AOSetProperty((byte)(value ? 1 : 0));
				if (value)
				{
					for (byte i = 0; i < _syncRegistersData.Length; i++)
					{
						_syncRegistersData[i] = 0;
					}
					RaisePropertyChanged(string.Empty);
				}
			}
		}
		public bool PLL_SOFT_RESET_AO
		{
			// Setting true also zeroes the local copy, after AOSetProperty has written the bit and
			// raised its notifications.
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { 
				AOSetProperty((byte)(value ? 1 : 0));
				if (value)
				{
					for (byte i = 0; i < _syncRegistersData.Length; i++)
					{
						_syncRegistersData[i] = 0;
					}
				}
			}
		}
		public bool I2C_ADDR_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			// The remaining _AO setters only call AOSetProperty, which updates both the local copy
			// and the device. The bool form sends 1 or 0.
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool AO_GPIO1_SDB_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_CLKHV_PHASE_INV_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_BYP_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool DVDD_SHUNTB_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool SEL_1V_DREG_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C1
		public int PLL_HVREG_VREF_SEL_AO
		{
			// Int _AO getters choose their source the same way as the bool ones. They return the
			// raw field value, or the translated one for the two mapped fields.
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}
		public int SEL_PLL_IN_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}
		public bool EN_PLL_CLKIN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public int PLL_NS_GAIN_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}
		public bool PLL_NS_EN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool AUTO_LOCK_EN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C2
		public bool VREF_HOLD_REG_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool VREF_HOLD_ENABLE_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public int PLL_CP_BIAS_SEL_AO
		{
			// Both sources apply the same 4 and 0x07 translation, so the value shown does not
			// depend on which source _showSync selects.
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}
		public int PLL_PFD_DELAY_SEL_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register C3
		public bool PLL_VCO_FL_PD_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_VCO_PDB_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_CP_PDB_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C4
		public int PLL_VCO_BAND_CTRL_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register C5
		public int PLL_VCO_KVCO_CTRL_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register C6
		public int PLL_VCO_BIAS_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register C7
		public int PLL_CLK_FB_DIV_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register C8
		public bool PLL_REG_PDB_HV_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_REG_PDB_1V2_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_REG_BYP_HV_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_REG_BYP_1V2_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_LOW_BW_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register C9
		public int PLL_CLK_OUT_DIV_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register CA
		public int PLL_CLK_IN_DIV_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register CB
		public bool PLL_FB_DIV_LOAD_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public int PLL_VCO_FLIMIT_CTRL_AO
		{
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register CC
		public bool PLL_DIG_RSTB_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_VCO_DIODE_EN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register CD
		public bool PLL_OREG_VREF_1V8_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_OSCREG_PDB_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_OREG_VREF_SEL_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_RCOSC_EN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool EXT_NS_MCP_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_EN_CLK_DET_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PLL_SEL3V_OSCREG_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register CE
		public int PLL_FSEL_LVOSC_AO
		{
			// Setting 2 here stores 0x03 in the local copy and writes it to the device; reading
			// the local copy back gives 2 again.
			get { return (_showSync ? AOGetProperty() : PLLGetProperty()); }
			set { AOSetProperty(value); }
		}

		//#Register CF
		public bool JD68_RB_IN_AO
		{
			// Like every _AO field, these are looked up by name in PLLRegisters. The name without
			// _AO must match a public field there, or AOGetProperty and AOSetProperty throw.
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD57_RB_IN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD24_RB_IN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD13_RB_IN_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register D0
		public bool JD68_RB_RM_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD57_RB_RM_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD24_RB_RM_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD13_RB_RM_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool PD_INT_PU_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}

		//#Register D1
		public bool JD68_VREF_SEL_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD57_VREF_SEL_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD24_VREF_SEL_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0)); }
		}
		public bool JD13_VREF_SEL_AO
		{
			get { return (_showSync ? Convert.ToBoolean(AOGetProperty()) : Convert.ToBoolean(PLLGetProperty())); }
			set { AOSetProperty((byte)(value ? 1 : 0));}
		}
		//#EndRegion

		//#Region Methods
		//#Region GetProperty/SetProperty
		private int PLLGetProperty([CallerMemberName] string propName = null)
		{
			// The _AO getters fall back to this method when the device is out of sync, and
			// CallerMemberName then supplies their _AO name. The suffix is therefore removed to
			// reach the plain field name, so PLL_BYP_AO becomes PLL_BYP. Names such as
			// AO_SOFT_RESET contain AO_ but not _AO and pass through untouched.
			if (propName.Contains("_AO"))
			{
				propName = propName.Replace("_AO", "");
			}
			// The name is passed with Register080Bank and PLLRegisters to the register model,
			// which returns the field value as an int.
			int retVal = _i2CRegisterModel.GetProperty(typeof(Register080Bank), typeof(PLLRegisters), propName);
			// Raw 0x07 is reported as 4; any other raw value is returned as read.
			if (propName.Equals(nameof(PLL_CP_BIAS_SEL)))
			{
				if (retVal == 0x07)
					retVal = 0x04;
			}
			else if (propName.Equals(nameof(PLL_FSEL_LVOSC)))
			{
				// Maps a run of low set bits to its count: 0x01 to 1, 0x03 to 2, 0x07 to 3 and
				// 0x0F to 4. Any other pattern, including 0, gives 0.
				switch (retVal)
				{
					case 0x01:
						retVal = 0x01;
						break;

					case 0x03:
						retVal = 0x02;
						break;

					case 0x07:
						retVal = 0x03;
						break;

					case 0x0F:
						retVal = 0x04;
						break;

					default:
						retVal = 0x00;
						break;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Inverse of the translation in PLLGetProperty, applied before the write. The name needs
		/// no _AO stripping, because only the plain setters call this method.
		/// </summary>
		private void PLLSetProperty(int propValue, [CallerMemberName] string propName = null)
		{
			if (propName.Equals(nameof(PLL_CP_BIAS_SEL)))
			{
				if (propValue == 0x04)
					propValue = 0x07;
			}
			else if (propName.Equals(nameof(PLL_FSEL_LVOSC)))
			{
				// UI value n becomes n low set bits, so 3 becomes 0x07. Values other than 1 to 4
				// write 0x00.
				switch (propValue)
				{
					case 0x01:
						propValue = 0x01;
						break;

					case 0x02:
						propValue = 0x03;
						break;

					case 0x03:
						propValue = 0x07;
						break;

					case 0x04:
						propValue = 0x0F;
						break;

					default:
						propValue = 0x00;
						break;
				}
			}
			_i2CRegisterModel.SetProperty(typeof(Register080Bank), typeof(PLLRegisters), propValue, propName);
			// After the write, CheckSync rereads all 15 device registers. A change here can
			// therefore flip _showSync, and with it the source every _AO getter reads. CheckSync
			// also refreshes every binding before this property's own notification.
			CheckSync();
			RaisePropertyChanged(propName);
		}

		private int AOGetProperty([CallerMemberName] string propName = null)
		{
			// The suffix is always stripped here because only _AO properties call this method.
			propName = propName.Replace("_AO", "");
			// The descriptor is found by name through reflection. A name with no public
			// PLLRegisters field throws, so renaming a property without renaming its field breaks
			// it at the first read.
			System.Reflection.FieldInfo field = typeof(PLLRegisters).GetField(propName);
			if (field == null)
			{
				throw new Exception("Property " + propName + " was not found in " + typeof(PLLRegisters).Name);
			}
			object obj = _syncRegisters;
			PropertyType reg = (PropertyType)field.GetValue(obj);
			uint value = 0;
			byte curPage = 0;
			// Counts the bytes the field spans, starting at its register. For Index 6 and Length
			// 4, (6 + 4 - 1) / 8 + 1 = 2, so the bytes for Register and Register + 1 are combined.
			int totalRegs = ((reg.Index + reg.Length - 1) / 8) + 1;
			for (int i = 0; i < totalRegs; i++)
			{
				// Bytes are joined little-endian: byte i is shifted left 8 * i bits, so later
				// registers supply the higher bits.
				curPage = _syncRegistersData[(reg.Register - 0xC0) + i];
				value |= (uint)(curPage << (8 * i));
			}
			// The field is taken from the combined value with GetBits, using the descriptor's
			// Index and Length.
			int retVal = (int)value.GetBits(reg.Index, reg.Length);
			// Uses the same translations as PLLGetProperty, so both sources report values in the
			// same UI terms.
			if (propName.Equals(nameof(PLL_CP_BIAS_SEL)))
			{
				if (retVal == 0x07)
					retVal = 0x04;
			}
			else if (propName.Equals(nameof(PLL_FSEL_LVOSC)))
			{
				switch (retVal)
				{
					case 0x01:
						retVal = 0x01;
						break;

					case 0x03:
						retVal = 0x02;
						break;

					case 0x07:
						retVal = 0x03;
						break;

					case 0x0F:
						retVal = 0x04;
						break;

					default:
						retVal = 0x00;
						break;
				}
			}

			return retVal;
		}

		private void AOSetProperty(int propValue, [CallerMemberName] string propName = null)
		{
			propName = propName.Replace("_AO", "");
			// The descriptor is looked up before any translation, so an unknown name throws before
			// anything is written.
			System.Reflection.FieldInfo field = typeof(PLLRegisters).GetField(propName);
			if (field == null)
			{
				throw new Exception("Property " + propName.Replace("_AO", "") + " was not found in " + typeof(PLLRegisters).Name);
			}
			// Translates the UI value into raw bits exactly as PLLSetProperty does.
			if (propName.Equals(nameof(PLL_CP_BIAS_SEL)))
			{
				if (propValue == 0x04)
					propValue = 0x07;
			}
			else if (propName.Equals(nameof(PLL_FSEL_LVOSC)))
			{
				switch (propValue)
				{
					case 0x01:
						propValue = 0x01;
						break;

					case 0x02:
						propValue = 0x03;
						break;

					case 0x03:
						propValue = 0x07;
						break;

					case 0x04:
						propValue = 0x0F;
						break;

					default:
						propValue = 0x00;
						break;
				}
			}
			object obj = _syncRegisters;
			PropertyType reg = (PropertyType)field.GetValue(obj);
			// The new raw value is stored in the descriptor's Data, and the descriptor is written
			// back to its PLLRegisters field.
			reg.Data = propValue;
			field.SetValue(obj, reg);
			uint value = 0;
			byte curPage = 0;
			// Uses the same byte count as AOGetProperty. The current bytes are combined first, so
			// SetBits replaces only this field and keeps the neighbouring bits of the same
			// registers.
			int totalRegs = ((reg.Index + reg.Length - 1) / 8) + 1;
			for (int i = 0; i < totalRegs; i++)
			{
				curPage = _syncRegistersData[(reg.Register - 0xC0) + i];
				value |= (uint)(curPage << (8 * i));
			}

			value = value.SetBits(reg.Index, reg.Length, (uint)reg.Data);
			bool ret = true;
			for (int i = 0; i < totalRegs; i++)
			{
				_syncRegistersData[(reg.Register - 0xC0) + i] = (byte)((value >> (8 * i)) & 0xFF);
				// Each byte the field spans goes to both the local copy and the device at
				// _aOI2cDeviceAddress. The non-short-circuit &= means every byte is written even
				// after a failed write, and ret ends true only if all writes succeed.
				ret &= _i2CRegisterModel.WriteRegister((byte)(reg.Register + i), (byte)((value >> (8 * i)) & 0xFF), _aOI2cDeviceAddress);
			}
			// The debug message names the first register, in hex and in decimal, and the whole
			// combined value rather than the single bytes written.
			if (ret)
			{
				Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
					string.Format("I2C Write -  DevAddr: 0x{0:X} Addr: 0x{1:X}({2}) Data: 0x{3:X}", _aOI2cDeviceAddress, reg.Register, reg.Register, value)));
			}
			else
			{
				Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage,
					string.Format("I2C Failed to Write -  DevAddr: 0x{0:X} Addr: 0x{1:X}({2}) Data: 0x{3:X}", _aOI2cDeviceAddress, reg.Register, reg.Register, value)));
			}
			// CheckSync then rereads the device and refreshes every binding. The final
			// notification uses the stripped name, which is the plain property's name.
			CheckSync();
			RaisePropertyChanged(nameof(AOSetProperty));
			RaisePropertyChanged(propName);
		}
		//#EndRegion

		//#Region Checking/Importing
		private void CheckSync()
		{
			// Assumes the device is in sync until a register differs; the first register not
			// reading 0xFC ends the scan.
			_showSync = true;
			for (int i = 0xC0; i < (0xCE+1); i++)
			{
				byte val = 0x00;
				// Reads go through the shared register model one register at a time, up to 15
				// reads per call, and this runs after every set on either path.
				_i2CRegisterModel.ReadRegister((byte)i, ref val);
				if (val != 0xFC)
				{
					_showSync = false;
					break;
				}
			}
			// An empty property name refreshes every binding, so all _AO getters re-evaluate
			// against the new flag.
			RaisePropertyChanged(string.Empty);
		}

		private void ImportSync()
		{
			// Copies registers 0xC0 to 0xCE into the local copy, putting register i at index i -
			// 0xC0.
			for (int i = 0xC0; i < (0xCE + 1); i++)
			{
				byte val = 0x00;
				_i2CRegisterModel.ReadRegister((byte)i, ref val);
				_syncRegistersData[i-0xC0] = val;
			}
			bool ret = true;
			foreach (byte data in _syncRegistersData)
			{
				if (data != 0xFC)
				{
					ret = false;
					break;
				}
			}
			// If every byte read back is 0xFC, the copy is zeroed instead of keeping that pattern,
			// so in that case the copy starts from all zeros.
			if (ret)
			{
				Array.Clear(_syncRegistersData, 0, _syncRegistersData.Length);
			}
			// Refreshes every binding so that views reading the copy pick up the new bytes.
			RaisePropertyChanged(string.Empty);
		}
		//#EndRegion

		//#EndRegion
	}
}
