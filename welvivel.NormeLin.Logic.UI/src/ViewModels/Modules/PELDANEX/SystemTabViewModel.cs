/*
 * Exposes the PELDANEX system register fields as bindable properties, with every read and write
 * going through the I2CRegisterModel that the service locator supplies when the object is built.
 * Most properties pass through SystemGetProperty and SystemSetProperty, which take the caller's
 * member name and send it with the Register086Bank and SystemRegisters types to the model. Boolean
 * properties convert the model's int to and from 0 or 1, while int properties pass the value
 * through unchanged. SPDIF_CS is a 40-bit field spread over five consecutive byte registers
 * starting at address 13, so it has its own helpers that read those registers directly and write
 * them back with a read-modify-write. Every setter raises PropertyChanged for its own name once
 * the write has been issued.
 */
using System;
using GalaSoft.MvvmLight;
using System.Reflection;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using welvivel.NormeLin.Logic.UI.Extentions;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX
{
    /// <summary>
    /// Every bindable value here reads or writes a SystemRegisters field of the PELDANEX register
    /// bank through the shared I2CRegisterModel. Apart from SPDIF_CS, a property's name is the
    /// lookup key, so the names must stay identical to the register field names.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        /// <summary>
        /// The single register model every property reads and writes through; it is assigned once
        /// in the constructor and never replaced, so all tabs that resolve the same instance share
        /// its register state.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;

        public SystemTabViewModel()
        {
            // The instance is resolved at construction time, so I2CRegisterModel must already be
            // registered with the service locator before this view model is created, or the
            // constructor fails here.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region System Register Properties

        /// <summary>
        /// Boolean pattern used by most properties: Convert.ToBoolean turns a field value of 0 into
        /// false and any nonzero value into true, while Convert.ToByte(true) gives 1 and false
        /// gives 0, which widens to the int that SystemSetProperty expects.
        /// </summary>
        public bool SOFT_RESET
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_FS_DETECT_BLOCK_2X
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_FS_DETECT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_2X_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_SPDIF_ENCODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_TDM_ENCODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ENABLE_ADC_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool BIST_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_CH_DETECT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SELECT_ADC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Int pattern: the raw field value is returned and written as is, with no range check
        /// here, so limiting a value to the field's bit width is left to the register model.
        /// </summary>
        public int SELECT_ADC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool ADC_CLK_DIV2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INVERT_FIRST_CLK_SAMPLE2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INVERT_CLK_SAMPLE1_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INVERT_CLK_SAMPLE1_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool SELECT_IADC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int SELECT_IADC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool SELECT_I2S_TDM_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int SELECT_I2S_TDM_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool MASTER_BCK_DIV1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool MASTER_WS_IDLE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int MASTER_FRAME_LENGTH
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool MASTER_WS_PULSE_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool MASTER_BCK_INVERT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool MASTER_WS_INVERT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool MASTER_MODE_ENABLE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Same int pass-through as the other numeric fields; whatever the bound control supplies
        /// reaches SetProperty unchanged, including negative numbers.
        /// </summary>
        public int TDM_BIT_DELAY
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool TDM_VALID_EDGE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool TDM_LJ
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool TDM_LENGTH
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int MASTER_WS_SCALE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int TDM_CH_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool DISABLE_ALWAYS_ON_SPI
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool LOCK_PLL_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool SLAVE_BCK_INVERT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public int TDM_SLOT_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int SEL_AREF_MODE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int TDM_SLOT_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool TDM_DATA_DELAY
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool RESET_ADC_FSM
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int LONG_DELAY2_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int LONG_DELAY_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool HALF_DELAY
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool DIG_OVERRIDE_EN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// These interrupt clear and mask flags follow the same boolean pattern, so writing true
        /// stores 1 in the named field and writing false stores 0.
        /// </summary>
        public bool INTERRUPT_CLEAR_PLL_LOCKED
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INTERRUPT_CLEAR_CH2_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INTERRUPT_CLEAR_CH1_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INTERRUPT_MASK_PLL_LOCKED
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INTERRUPT_MASK_CH2_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool INTERRUPT_MASK_CH1_CLIP_DETECTION
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// SPDIF_CS is a ulong because its 40-bit field does not fit the int path; it bypasses
        /// SystemGetProperty and reads and writes its five registers through the dedicated helpers
        /// below.
        /// </summary>
        public ulong SPDIF_CS
        {
            get => SPDIFCSGetProperty();
            set => SPDIFCSSetProperty(value);
        }
        public bool FORCE_PLL_LOCKED
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool SYNC_POSEDGE_FRAME
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool DISABLE_SYNC_REF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool FORCE_FIR_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool FORCE_PHASE_CLK_IADC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// PHASE_CLK_IADC uses the int pattern, unlike FORCE_PHASE_CLK_IADC above, which is a
        /// boolean.
        /// </summary>
        public int PHASE_CLK_IADC
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool SCALE_CLIP_IN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int FS_PHASE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool AUTO_ADC_CLKDIV_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_CLK_IADC_PHASE_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_VOL_THD_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_WS_PHASE_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_ICG_EN_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_ICG_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_FIR_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AUTO_FS_SYNC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_EN_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_EN_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_ENB_3RD_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_ENB_3RD_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_EN_INT1_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_EN_INT1_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_EN_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_EN_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int ADC_INT_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int ADC_INT_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int ADC_CM_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int ADC_CM_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int ADC_SUM_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int ADC_SUM_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool PSDET_OVRIDE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool SEL_VREF_2V9
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public int ADC_COMP_SEL_CH2
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public int ADC_COMP_SEL_CH1
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }
        public bool ADC_USE_DITHER_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_USE_DITHER_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_USE_STATE_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ADC_USE_STATE_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool AREF_PDB
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool PDB_DAC_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool FC_LN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        public bool ENFCB
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        #endregion //System Register Properties

        #region Property Helpers

        /// <summary>
        /// CallerMemberName fills propName with the calling property's name, so a call from the
        /// SOFT_RESET getter looks up "SOFT_RESET" in SystemRegisters. Renaming a property without
        /// renaming the field breaks the lookup inside the model.
        /// </summary>
        private int SystemGetProperty([CallerMemberName]string propName = null)
        {
            // The bank type and register type select where the model looks up the field; the
            // trailing 0 is passed to the model as given.
            return _i2CRegisterModel.GetProperty(typeof(Register086Bank), typeof(SystemRegisters), propName, 0);
        }

        /// <summary>
        /// Writes the value under the caller's name and then notifies bindings. The caller passes
        /// propValue as an int, so boolean properties arrive here as 0 or 1.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register086Bank), typeof(SystemRegisters), propValue, propName, true, 0);
            // The notification comes after SetProperty, so a bound view that re-reads the property
            // sees the value the model now holds. The name is the same one used for the lookup,
            // which keeps the notification matched to the property that was set.
            base.RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Returns the spdif cs object
        /// </summary>
        /// <param name="propName"></param>
        /// <returns></returns>
        private ulong SPDIFCSGetProperty([CallerMemberName]string propName = null)
        {
            // The FieldInfo only serves as a check that SystemRegisters declares a public field
            // named after the calling property; its value is never used. If the field is missing,
            // a plain Exception naming the property and the type is thrown before any register is
            // touched.
            FieldInfo systemPropInfo = typeof(SystemRegisters).GetField(propName);
            if (systemPropInfo == null)
            {
                throw new Exception("Property " + propName + " was not found in " + typeof(SystemRegisters).Name);
            }

            // spdifValues collects the register bytes in little-endian order; temp receives each
            // byte through the ref argument of ReadRegister.
            ulong spdifValues = 0;
            byte temp = 0;

            int SPDIF_CS_OFFSET = 0;
            int SPDIF_CS_WIDTH = 40;

            int startAddress = 13;
            // The register count is the number of bytes the field spans: (0 + 40 - 1) / 8 + 1 = 39
            // / 8 + 1 = 4 + 1 = 5, so registers 13 through 17 are read. An offset of 4 with the
            // same width would give (4 + 39) / 8 + 1 = 6 registers.
            int numberOfRegisters = (SPDIF_CS_OFFSET + SPDIF_CS_WIDTH - 1) / 8 + 1;

            for(int i = 0; i < numberOfRegisters; i++)
            {
                // Each register address is startAddress plus i, cast to byte, and the final 0 is
                // passed to the model as given.
                _i2CRegisterModel.ReadRegister((byte)(startAddress + i), ref temp, 0);

                // Byte i is shifted into bits 8i to 8i+7, so register 13 becomes the lowest byte
                // and register 17 becomes bits 32 to 39. For example, registers 13 to 17 holding
                // 0x01, 0x02, 0x03, 0x04 and 0x05 assemble to 0x0504030201.
                spdifValues |= (ulong)temp << (8 * i);
            }

            // GetBits is called with the field's offset 0 and width 40 on the assembled value.
            // Because the five bytes cover exactly 40 bits here, the example value 0x0504030201 is
            // what the property reports.
            return spdifValues.GetBits(SPDIF_CS_OFFSET, SPDIF_CS_WIDTH);
        }

        /// <summary>
        /// Sets the SPDIF_CS property
        /// </summary>
        /// <param name="propValue"></param>
        /// <param name="propName"></param>
        private void SPDIFCSSetProperty(ulong propValue, [CallerMemberName]string propName = null)
        {
            // The same name check as in the getter, so a missing SPDIF_CS field throws before any
            // register is read or written.
            FieldInfo systemPropInfo = typeof(SystemRegisters).GetField(propName);
            if (systemPropInfo == null)
            {
                throw new Exception("Property " + propName + " was not found in " + typeof(SystemRegisters).Name);
            }

            // As in the getter, the current bytes are read first so that bits of these registers
            // outside the field keep their present values. With offset 0 and width 40 the field
            // fills all five bytes, but the read keeps the write correct if the offset or width
            // change to values that are not byte-aligned.
            ulong spdifValues = 0;
            byte temp = 0;

            int SPDIF_CS_OFFSET = 0;
            int SPDIF_CS_WIDTH = 40;

            int startAddress = 13;
            // Same span calculation as the getter, giving five registers starting at address 13;
            // both helpers must keep these constants identical or the read and the write would
            // cover different registers.
            int numberOfRegisters = (SPDIF_CS_OFFSET + SPDIF_CS_WIDTH - 1) / 8 + 1;

            // This read loop mirrors the one in SPDIFCSGetProperty, building the same
            // little-endian ulong from registers 13 to 17.
            for (int i = 0; i < numberOfRegisters; i++)
            {
                _i2CRegisterModel.ReadRegister((byte)(startAddress + i), ref temp, 0);

                spdifValues |= (ulong)temp << (8 * i);
            }

            //Set the new bits
            spdifValues = spdifValues.SetBits(SPDIF_CS_OFFSET, SPDIF_CS_WIDTH, propValue);

            //Write them back
            bool res = true;
            // The write-back mirrors the read: byte i of the merged value goes to register 13 + i,
            // so 0x0504030201 writes 0x01 to register 13 and 0x05 to register 17. Each register is
            // written separately, one byte per call.
            for (int i = 0; i < numberOfRegisters; i++)
            {
                // Shifting right by 8i and masking with 0xFF isolates byte i before the cast to
                // byte, so higher bytes never leak into the written value.
                res &= _i2CRegisterModel.WriteRegister((byte)(startAddress + i), (byte)((spdifValues >> (8 * i)) & 0xFF), 0);
            }

            // The notification is raised only after all five register writes have been issued, so
            // a binding that re-reads SPDIF_CS reads back the complete new 40-bit value rather
            // than a partly updated one.
            base.RaisePropertyChanged(propName);
        }

        #endregion //Property Helpers
    }
}
