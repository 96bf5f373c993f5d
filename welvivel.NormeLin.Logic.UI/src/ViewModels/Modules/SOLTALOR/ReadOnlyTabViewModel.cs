/*
 * Presents the chip's read-only register fields and their tooltips to a view, reading everything
 * through a register model taken once from the service locator. Each value property passes its own
 * name, via CallerMemberName, to a helper that asks the model for that field of the read-only
 * register bank. Each tooltip property does the same against a tooltip bank that is chosen by the
 * model's current chip mode at the moment of the read. Three mode flags are derived from the chip
 * mode at construction and again whenever a chip-mode update message arrives. No value is cached
 * here, so every binding read queries the model afresh.
 */
using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR
{
	/// <summary>
	/// Logic to control the SOLTALOR Read Only tab.
	/// </summary>
	public class ReadOnlyTabViewModel : ViewModelBase
	{
		/// <summary>
		/// Shared by every getter and by the mode update; it is assigned in the constructor before
		/// anything reads it.
		/// </summary>
		I2CRegisterModel _i2CRegisterModel;
		
		/// <summary>
		/// These flags have plain setters. TELVILIO076ChipModeUpdate raises a change notification
		/// for them after setting them, so a later change of mode reaches controls that are
		/// already bound.
		/// </summary>
		public bool ES984X { get; set; } = true;
		public bool ES98X2 { get; set; } = true;
		public bool ES9842 { get; set; } = true;
		
		/// <summary>
		/// Process initial conditions.
		/// </summary>
		public ReadOnlyTabViewModel()
		{
			// This assignment has to come first, because TELVILIO076ChipModeUpdate and every
			// getter below dereference this field.
			_i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
			// Runs once at construction so the flags follow the mode the model holds at that
			// moment. The message handler below repeats this step on every chip-mode update.
			TELVILIO076ChipModeUpdate();
			
			
			// The handler is registered with this instance as recipient and listens for
			// notification messages whose content is a TELVILIO076ViewModelMessage.
			MessengerInstance.Register<NotificationMessage<TELVILIO076ViewModelMessage>>
			(
			 this,
			 msg =>
			 {
				 TELVILIO076ViewModelMessage message = msg.Content;
				 string notification = msg.Notification;
				 
				 // Message kinds other than ChipModeUpdate arrive on the same channel and are
				 // ignored.
				 if (message == TELVILIO076ViewModelMessage.ChipModeUpdate)
				 {
					 // true.ToString() is "True", and string.Equals here is an ordinal,
					 // case-sensitive match, so a notification of "true" does not trigger the
					 // update. A null notification makes this call throw.
					 if ( notification.Equals(true.ToString()) )
					 {
						 TELVILIO076ChipModeUpdate();
					 }
				 }
			 }
			);
		}
		
		/// <summary>
		/// Reading F4 calls ReadOnlyGetProperty with propName "F4". Convert.ToBoolean on an int is
		/// true for any nonzero value, so a field value of 0 shows false and 1 or 3 shows true.
		/// </summary>
		public bool F4 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool F3 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool F2 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool F1 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool MODE {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool ADDR2 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool ADDR1 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool PLL_LOCKED {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		/// <summary>
		/// Multi-bit fields are returned as the raw int from the model with no conversion, so the
		/// view sees the number exactly as the model supplies it.
		/// </summary>
		public int CHIP_ID {get { return ReadOnlyGetProperty(); }}
		public int REV_ID {get { return ReadOnlyGetProperty(); }}
		public int EXP_INPUT {get { return ReadOnlyGetProperty(); }}
		public bool CLIP_FLAG_CH4 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool CLIP_FLAG_CH3 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool CLIP_FLAG_CH2 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool CLIP_FLAG_CH1 {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool ADC_RAW_DIS {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool MSR {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool PROG_F_DIS {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public int ADD_N {get { return ReadOnlyGetProperty(); }}
		public bool ASP2_INIT_DONE {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool ASP1_INIT_DONE {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool TDM_VALID {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public int ADDR_H_N {get { return ReadOnlyGetProperty(); }}
		public bool GPIO15_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO14_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO13_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO12_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO11_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO10_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO9_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO8_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO7_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO6_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO5_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO4_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO3_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO2_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		public bool GPIO1_READBACK {get { return Convert.ToBoolean( ReadOnlyGetProperty() ); }}
		/// <summary>
		/// The ADC coefficient and peak values follow the same pattern: the property name, for
		/// example "ADC1_PEAK", is the lookup key passed to the model.
		/// </summary>
		public int ADC1_PROG_COEFF_OUT {get { return ReadOnlyGetProperty(); } }
		public int ADC1_PEAK {get { return ReadOnlyGetProperty(); } }
		public int ADC2_PROG_COEFF_OUT {get { return ReadOnlyGetProperty(); } }
		public int ADC2_PEAK {get { return ReadOnlyGetProperty(); } }
		public int ADC3_PROG_COEFF_OUT {get { return ReadOnlyGetProperty(); } }
		public int ADC3_PEAK {get { return ReadOnlyGetProperty(); } }
		public int ADC4_PROG_COEFF_OUT {get { return ReadOnlyGetProperty(); } }
		public int ADC4_PEAK {get { return ReadOnlyGetProperty(); } }
		
		/// <summary>
		/// The name passed on is the full property name with its suffix, for example "F4_TOOLTIP",
		/// not the bare field name "F4".
		/// </summary>
		public string F4_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string F3_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string F2_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string F1_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string MODE_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ADDR2_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ADDR1_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string PLL_LOCKED_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string CHIP_ID_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string REV_ID_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string EXP_INPUT_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string CLIP_FLAG_CH4_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string CLIP_FLAG_CH3_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string CLIP_FLAG_CH2_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string CLIP_FLAG_CH1_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ADC_RAW_DIS_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string MSR_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string PROG_F_DIS_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ADD_N_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ASP2_INIT_DONE_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ASP1_INIT_DONE_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string TDM_VALID_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ADDR_H_N_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO15_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO14_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO13_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO12_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO11_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO10_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO9_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO8_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO7_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO6_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO5_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO4_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO3_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO2_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string GPIO1_READBACK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); }}
		public string ADC1_PROG_COEFF_OUT_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC1_PEAK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC2_PROG_COEFF_OUT_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC2_PEAK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC3_PROG_COEFF_OUT_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC3_PEAK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC4_PROG_COEFF_OUT_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		public string ADC4_PEAK_TOOLTIP {get { return ReadOnlyToolTipGetProperty(); } }
		
		/// <summary>
		/// Derives the three mode flags from the model's chip mode. ES9842 sets all three true,
		/// ES9840 sets only ES984X, ES9822 sets only ES98X2, and ES9820 sets none, so each flag is
		/// true only for the modes that share its feature group.
		/// </summary>
		void TELVILIO076ChipModeUpdate()
		{
			// A mode value outside these four cases matches no branch, so the flags keep their
			// previous values. The notifications below are still raised.
			switch (_i2CRegisterModel.TELVILIO076ChipMode)
			{
				case TELVILIO076Mode.ES9842:
				{
					ES98X2 = true;
					ES984X = true;
					ES9842 = true;
					
					break;
				}
				
				case TELVILIO076Mode.ES9840:
				{
					ES98X2 = false;
					ES984X = true;
					ES9842 = false;
					
					break;
				}
				
				case TELVILIO076Mode.ES9822:
				{
					ES98X2 = true;
					ES984X = false;
					ES9842 = false;
					
					break;
				}
				
				case TELVILIO076Mode.ES9820:
				{
					ES98X2 = false;
					ES984X = false;
					ES9842 = false;
					
					break;
				}
			}
			
			// These three notifications are the only change notifications this class raises. The
			// register value and tooltip getters are refreshed only when the view reads them
			// again.
			RaisePropertyChanged(nameof(ES98X2));
			RaisePropertyChanged(nameof(ES984X));
			RaisePropertyChanged(nameof(ES9842));
		}
		
		/// <summary>
		/// Retrieve the property.
		/// </summary>
		/// <param name="propName">Property name string.</param>
		/// <returns>Property value.</returns>
		int ReadOnlyGetProperty
		(
		 [CallerMemberName]
		 string propName = null
		)
		{
			// The two types tell the model which bank and which register set to look in, and
			// propName selects the field. Because CallerMemberName supplies the calling property's
			// name, renaming a property also changes the key the model receives.
			return _i2CRegisterModel.GetProperty
			(
			 typeof(Register076Bank),
			 typeof(ReadOnlyRegisters),
			 propName
			);
		}
		
		/// <summary>
		/// Get the tool tip property.
		/// </summary>
		/// <param name="propName">tool tip property name.</param>
		/// <returns>Property value.</returns>
		public string ReadOnlyToolTipGetProperty
		(
		 [CallerMemberName]
		 string propName = null
		)
		{
			// Based on the chip mode, different tool tip definitions are needed.
			switch (_i2CRegisterModel.TELVILIO076ChipMode)
			{
				// Each mode selects its own pair of tooltip bank and tooltip type, so the same
				// property name can produce different text in different modes.
				case TELVILIO076Mode.ES9842:
				{
					// for 98X2 Register Bank
					return _i2CRegisterModel.GetToolTip
					(
					 typeof(ToolTip9842Bank),
					 typeof(ReadOnlyRegistersToolTips9842),
					 propName
					);
				}
				
				case TELVILIO076Mode.ES9840:
				{
					// for 984X Register Bank
					return _i2CRegisterModel.GetToolTip
					(
					 typeof(ToolTip9840Bank),
					 typeof(ReadOnlyRegistersToolTips9840),
					 propName
					);
				}
				
				case TELVILIO076Mode.ES9822:
				{
					// for 98X2 Register Bank
					return _i2CRegisterModel.GetToolTip
					(
					 typeof(ToolTip9822Bank),
					 typeof(ReadOnlyRegistersToolTips9822),
					 propName
					);
				}
				
				case TELVILIO076Mode.ES9820:
				{
					// for 98X0 Register Bank
					return _i2CRegisterModel.GetToolTip
					(
					 typeof(ToolTip9820Bank),
					 typeof(ReadOnlyRegistersToolTips9820),
					 propName
					);
				}
			}
			// Reached only when the mode is none of the four cases. It falls back to the ES9842
			// tooltip pair, the same one the first case uses.
			return _i2CRegisterModel.GetToolTip
			(
			 typeof(ToolTip9842Bank),
			 typeof(ReadOnlyRegistersToolTips9842),
			 propName
			);
		}
	}
}
