/*
 * Exposes the device's read-only register fields as get-only properties that user-interface
 * bindings can read. Each getter calls one shared private helper. Through the CallerMemberName
 * attribute, that helper receives the getter's own property name. It passes the name to the shared
 * I2C register model together with the bank and register-set types, and returns the value as an
 * int. Flag properties turn that int into a bool; multi-bit fields return it unchanged. The
 * register model is resolved once in the constructor, so it must be registered before this view
 * model is created.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.OBVOVEX;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.OBVOVEX
{
	/// <summary>
	/// Derives from ViewModelBase, yet no member of this class raises PropertyChanged. A view only
	/// sees a fresh value when it re-reads a getter. Every property except REGISTER_247_NAME is
	/// get-only, so bindings to them can only be one-way.
	/// </summary>
	public class ReadOnlyTabViewModel : GalaSoft.MvvmLight.ViewModelBase
	{
		#region fields

		/// <summary>
		/// Set once in the constructor and never reassigned here. Every getter shares it through
		/// ReadOnlyGetProperty, so all reads go to the same model instance the rest of the program
		/// gets from the service locator.
		/// </summary>
		private I2CRegisterModel _i2CRegisterModel;

		#endregion fields

		#region constructors

		/// <summary>
		/// Builds no register state of its own. It only resolves the shared model and sets the one
		/// display string, so creating several instances does not duplicate register data.
		/// </summary>
		public ReadOnlyTabViewModel()
		{
			// get the i2c register model
			_i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();

			// REGISTER_247_NAME is a plain auto-property with no change notification. Setting it
			// here, before any view binds, is what lets the header show this text on first read.
			REGISTER_247_NAME = "Register 247-248: GPIO READ";
		}

		#endregion constructors



		#region Register 008: Read Only Register, DSD, PCM, and Miscellaneous Status
		/// <summary>JD[8:6] = JD[[G8-G6], JD[3:1] = JD[G[3-1]]. G8-G1 can be set to any pin in either group 1 or group 2. Typically, (G8:G6] = [G8,G7,G6] = [ES9018 Group 1, ES9028/ES9038 Group 2 o ne pin (this is mute pin in previous chips), CH2_Mute]; (G[3-1]] = (G3,G2,G1] = [ES9018 Group 2, ES9028/ES9038 Group 2,ES9028/ES9038 Group 1]</summary>
		public bool JD_ENB
		{
			// Convert.ToBoolean(int) gives false only for 0; any other value gives true. A field
			// read back as 1 or as 3 both show as true, so this getter fits single-bit fields
			// only.
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		/// <summary>
		/// F1, MODE, ADDR and PLL_LOCKED repeat the same pattern. Only the property name differs,
		/// and it becomes the lookup key, so renaming one of these properties changes which field
		/// is read.
		/// </summary>
		public bool F1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool MODE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool ADDR
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool PLL_LOCKED
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Registers 14-17: Read Only Register, Chip ID

		/// <summary>Unique ID to identify the DAC's </summary>
		public int CHIP_ID
		{
			// Returned without conversion, so the full multi-bit value reaches the view. How the
			// four registers named in the region header make up this one int is decided inside
			// GetProperty, not here.
			get { return ReadOnlyGetProperty(); }
		}

		/// <summary>Chip revision ID is stored in this register </summary>
		public int REV_ID
		{
			// Also an int read with the same key scheme. Only the name REV_ID separates it from
			// CHIP_ID in the call.
			get { return ReadOnlyGetProperty(); }
		}

		#endregion



		#region Registers 30-38: Read Only Interrupt Status Registers

		/// <summary>
		/// Each channel flag is its own GetProperty call with its own name. Showing all eight
		/// channels therefore means eight separate calls, one per binding read.
		/// </summary>
		public bool VOL_MIN_CH8_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH7_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH6_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH5_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH4_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH3_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH2_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH1_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The automute state flags use the same bool conversion. A nonzero value for any channel
		/// shows as set.
		/// </summary>
		public bool AUTOMUTE_CH8_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH7_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH6_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH5_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH4_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH3_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH2_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH1_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The DRE state flags follow the identical pattern. Adding a channel takes only a new
		/// property whose name matches a field the model knows.
		/// </summary>
		public bool DRE_CH8_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH7_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH6_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH5_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH4_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH3_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH2_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH1_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The soft-ramp state flags, one lookup per channel, converted to bool.
		/// </summary>
		public bool SOFT_RAMP_CH8_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH7_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH6_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH5_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH4_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH3_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH2_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH1_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The jack-detect removal state flags for the four channel groups. Here, too, the name is
		/// the only thing that selects the field.
		/// </summary>
		public bool JD68_RM_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD57_RM_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD24_RM_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD13_RM_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The insertion counterparts of the flags above. The only difference from them is IN in
		/// place of RM in the name, so a misspelling reads a different field or none.
		/// </summary>
		public bool JD68_IN_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD57_IN_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD24_IN_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD13_IN_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// Kept as int, unlike its neighbours, because this field is wider than one bit. Converting
		/// it to bool would merge every nonzero input type into true.
		/// </summary>
		public int INPUT_DATA_TYPE_INTERRUPT_STATE
		{
			get { return ReadOnlyGetProperty(); }
		}



		/// <summary>
		/// The remaining status flags, each read and converted like the channel flags.
		/// </summary>
		public bool TDM_DATA_VALID_FLAG_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool CLK_AVALID_FLAG_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool BCK_WS_FAILED_FLAG_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool PLL_LOCKED_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DOP_VALID_INTERRUPT_STATE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The SOURCE flags mirror the STATE flags above property for property. Only the name
		/// suffix differs, so each pair is two separate lookups.
		/// </summary>
		public bool VOL_MIN_CH8_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH7_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH6_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH5_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH4_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH3_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH2_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH1_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The automute source flags, converted to bool the same way.
		/// </summary>
		public bool AUTOMUTE_CH8_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH7_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH6_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH5_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH4_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH3_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH2_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH1_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The DRE source flags, one call per channel.
		/// </summary>
		public bool DRE_CH8_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH7_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH6_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH5_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH4_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH3_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH2_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_CH1_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The soft-ramp source flags, one call per channel.
		/// </summary>
		public bool SOFT_RAMP_CH8_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH7_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH6_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH5_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH4_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH3_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH2_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SOFT_RAMP_CH1_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The jack-detect source flags for removal events.
		/// </summary>
		public bool JD68_RM_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD57_RM_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD24_RM_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD13_RM_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// The jack-detect source flags for insertion events.
		/// </summary>
		public bool JD68_IN_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD57_IN_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD24_IN_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD13_IN_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// An int for the same reason as INPUT_DATA_TYPE_INTERRUPT_STATE: the multi-bit value
		/// reaches the view intact.
		/// </summary>
		public int INPUT_DATA_TYPE_INTERRUPT_SOURCE
		{
			get { return ReadOnlyGetProperty(); }
		}



		/// <summary>
		/// The remaining source flags, read and converted like the state flags they mirror.
		/// </summary>
		public bool TDM_DATA_VALID_FLAG_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool CLK_AVALID_FLAG_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool BCK_WS_FAILED_FLAG_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool PLL_LOCKED_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DOP_VALID_INTERRUPT_SOURCE
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}



		/// <summary>
		/// RWS_REF_CNT_FULL and RWS_REF_CNT_OVERFLOW are separate single-bit lookups, so the view
		/// can show both flags at once.
		/// </summary>
		public bool RWS_REF_CNT_FULL
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool RWS_REF_CNT_OVERFLOW
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		/// <summary>
		/// A single-bit error flag, converted to bool.
		/// </summary>
		public bool FB_DIV_NEW_ERROR
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		/// <summary>
		/// The raw counter value. It is returned as int, so the view sees the count itself and not
		/// merely whether it is nonzero.
		/// </summary>
		public int RWS_REF_CNT
		{
			get { return ReadOnlyGetProperty(); }
		}

		/// <summary>
		/// DAC_STATE, AMP_STATE and CP_STATE are kept as int, so each field's full encoded state
		/// reaches the view without being reduced to a bool.
		/// </summary>
		public int DAC_STATE_CH2
		{
			get { return ReadOnlyGetProperty(); }
		}

		public int DAC_STATE_CH1
		{
			get { return ReadOnlyGetProperty(); }
		}

		public int AMP_STATE_CH2
		{
			get { return ReadOnlyGetProperty(); }
		}

		public int AMP_STATE_CH1
		{
			get { return ReadOnlyGetProperty(); }
		}

		public int CP_STATE
		{
			get { return ReadOnlyGetProperty(); }
		}

		#endregion



		#region Register 247: GPIO 1-4 and 5-6 (JD68_RM, JD56, JD24_RM, JD13_RM) I_READ [4:1]

		/// <summary>
		/// The only settable property in the class. It holds display text, not register data, and
		/// never goes through ReadOnlyGetProperty.
		/// </summary>
		public string REGISTER_247_NAME { get; set; }
		/// <summary>The read change mismatch detection signal for  JD68 connection. This signal is combined with JD68 register setting by AND logic to enable the customized channel(s) to be mute. </summary>
		public bool JD68_CMP_OUT
		{
			// The bool conversion applies here as for the other flags. A nonzero comparator field
			// reads as true.
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		/// <summary>
		/// The JD57, JD24 and JD13 comparator outputs repeat the JD68 pattern, each keyed by its
		/// own name.
		/// </summary>
		public bool JD57_CMP_OUT
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD24_CMP_OUT
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool JD13_CMP_OUT
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion



		#region Register 248

		/// <summary>
		/// The GPIO input flags run from 10 down to 1. Declaration order does not matter to the
		/// lookup, because the property name alone picks the field.
		/// </summary>
		public bool GPIO10_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO9_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO8_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO7_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO6_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO5_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO4_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO3_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO2_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool GPIO1_I_READ
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion



		#region Register 249

		/// <summary>
		/// The live automute flags. Their names lack the INTERRUPT suffix, so they are separate
		/// lookups from the interrupt state and source flags.
		/// </summary>
		public bool AUTOMUTE_CH8
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH7
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH6
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH5
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH4
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH3
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH2
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool AUTOMUTE_CH1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Register 250

		/// <summary>
		/// The live volume-minimum flags, keyed by name without the interrupt suffix.
		/// </summary>
		public bool VOL_MIN_CH8
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH7
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH6
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH5
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH4
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH3
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH2
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool VOL_MIN_CH1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Register 251

		/// <summary>
		/// The soft-ramp-up flags, one per channel.
		/// </summary>
		public bool SS_RAMP_UP_CH8
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH7
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH6
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH5
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH4
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH3
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH2
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_UP_CH1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Register 252

		/// <summary>
		/// The soft-ramp-down flags. They are separate lookups from the ramp-up flags, so both
		/// directions can show as true together.
		/// </summary>
		public bool SS_RAMP_DOWN_CH8
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH7
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH6
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH5
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH4
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH3
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH2
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool SS_RAMP_DOWN_CH1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Register 253

		/// <summary>
		/// Declared in the order 8, 6, 4, 2, 7, 5, 3, 1. Each getter is keyed only by its own name,
		/// so this order has no effect on the values read.
		/// </summary>
		public bool DRE_SELECT_CH8
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH6
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH4
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH2
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH7
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH5
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH3
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_SELECT_CH1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Register 254

		/// <summary>
		/// Same interleaved order as DRE_SELECT and same name-keyed lookup. Reordering or
		/// regrouping these properties is harmless, but renaming them is not.
		/// </summary>
		public bool DRE_DETECT_CH8
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH6
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH4
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH2
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH7
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH5
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH3
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DRE_DETECT_CH1
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		#endregion


		#region Register 255

		/// <summary>
		/// A single-bit flag converted to bool.
		/// </summary>
		public bool TDM_DATA_VALID
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		/// <summary>
		/// The four DOP_VALID properties each cover a channel pair and are read as independent
		/// flags.
		/// </summary>
		public bool DOP_VALID_CH78
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DOP_VALID_CH56
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DOP_VALID_CH34
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		public bool DOP_VALID_CH12
		{
			get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
		}

		/// <summary>
		/// An int like the other multi-bit fields, so the full override value is shown rather than
		/// a true or false.
		/// </summary>
		public int INPUT_SELECT_OVERRIDE
		{
			get { return ReadOnlyGetProperty(); }
		}

		#endregion



		#region read only set and get

		/// <summary>Performs the register 'read only' get: allow ui bindings to get results from read only registers. </summary>
		private int ReadOnlyGetProperty([CallerMemberName]string propName = null)
		{
			// Callers never pass propName; the compiler fills in the calling property's name. The
			// helper itself adds only the fixed bank type, register-set type and constant 0. Any
			// exception or value from GetProperty reaches the binding unchanged, because nothing
			// here catches or checks it.
			return _i2CRegisterModel.GetProperty(typeof(Register080Bank), typeof(ReadOnlyRegisters), propName, 0);
		}

		#endregion
	}
}
