/*
 * Defines named fields in addresses 0x69 to 0x77 and 0x9C to 0x9D as PropertyType entries, each
 * holding a Register address, an Index and a Length. Entries that share an address divide it by
 * Index. An entry with Length 16 covers two addresses: ADC_VOLUME at 0x6A is followed by the next
 * entry at 0x6C.
 */
namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    public class ADCRegisters
    {
        /// <summary>
        /// Register 0x69 has eight entries of Length 1, at Index 7 down to 0, so every Index from 0
        /// to 7 has a name.
        /// </summary>
        public PropertyType I2S_COMMON_MODE = new PropertyType { Register = 0x69, Index = 7, Length = 1 };
        public PropertyType ENABLE_I2S_MASTER_CLKS = new PropertyType { Register = 0x69, Index = 6, Length = 1 };
        public PropertyType OUTPUT_SEL = new PropertyType { Register = 0x69, Index = 5, Length = 1 };
        public PropertyType USE_LP = new PropertyType { Register = 0x69, Index = 4, Length = 1 };
        public PropertyType USE_HP = new PropertyType { Register = 0x69, Index = 3, Length = 1 };
        public PropertyType ENABLE_PDM_MIC = new PropertyType { Register = 0x69, Index = 2, Length = 1 };
        public PropertyType PDM_NEG_SEL = new PropertyType { Register = 0x69, Index = 1, Length = 1 };
        public PropertyType ADC_NEG_SEL = new PropertyType { Register = 0x69, Index = 0, Length = 1 };
        public PropertyType ADC_VOLUME = new PropertyType { Register = 0x6A, Index = 0, Length = 16 };
        public PropertyType DAC_ADC_LOOPBACK = new PropertyType { Register = 0x6C, Index = 7, Length = 1 };
        public PropertyType DAC_CH_LOOPBACK = new PropertyType { Register = 0x6C, Index = 6, Length = 1 };
        public PropertyType ANALOG_HOLD_ZERO = new PropertyType { Register = 0x6C, Index = 5, Length = 1 };
        public PropertyType ADC_SOURCE_SEL = new PropertyType { Register = 0x6C, Index = 4, Length = 1 };
        /// <summary>
        /// In 0x6C, CHB_SCALE covers Index 2 to 3 and CHA_SCALE covers Index 0 to 1, below four
        /// single entries at 7 to 4. Index plus Length never exceeds 8 at this address.
        /// </summary>
        public PropertyType CHB_SCALE = new PropertyType { Register = 0x6C, Index = 2, Length = 2 };
        public PropertyType CHA_SCALE = new PropertyType { Register = 0x6C, Index = 0, Length = 2 };
        public PropertyType CHB_NO_SCALE = new PropertyType { Register = 0x6D, Index = 7, Length = 1 };
        public PropertyType ADC_CHA_DISABLE = new PropertyType { Register = 0x6D, Index = 6, Length = 1 };
        public PropertyType POSEDGE_FRAME_ADC = new PropertyType { Register = 0x6D, Index = 5, Length = 1 };
        public PropertyType MASTER_ENC_BCK_INVERT = new PropertyType { Register = 0x6D, Index = 4, Length = 1 };
        public PropertyType I2S_LENGTH = new PropertyType { Register = 0x6D, Index = 2, Length = 2 };
        public PropertyType I2S_MODE = new PropertyType { Register = 0x6D, Index = 0, Length = 2 };
        public PropertyType MASTER_MODE_ENABLE_ADC = new PropertyType { Register = 0x6E, Index = 7, Length = 1 };
        public PropertyType OVERRIDE_I2S_SYNC = new PropertyType { Register = 0x6E, Index = 6, Length = 1 };
        /// <summary>
        /// Length 6 from Index 0 covers Index 0 to 5, under the single entries at 7 and 6, so all
        /// of 0x6E is named.
        /// </summary>
        public PropertyType MASTER_MODE_DIV_ADC = new PropertyType { Register = 0x6E, Index = 0, Length = 6 };
        /// <summary>
        /// Length 40 spans five addresses, 0x6F to 0x73, and the next entry starts at 0x74.
        /// </summary>
        public PropertyType SPDIF_CS = new PropertyType { Register = 0x6F, Index = 0, Length = 40 };
        public PropertyType ADC_DC_OFFSET1 = new PropertyType { Register = 0x74, Index = 0, Length = 16 };
        public PropertyType ADC_DC_OFFSET2 = new PropertyType { Register = 0x76, Index = 0, Length = 16 };
        /// <summary>
        /// The addresses between 0x78 and 0x9B are named by the other register classes. Here 0x9C
        /// is split as Index 7, then 4 to 6, then 0 to 3.
        /// </summary>
        public PropertyType BW_LP2_SCALE_MSB = new PropertyType { Register = 0x9C, Index = 7, Length = 1 };
        public PropertyType BW_LP2_SCALE_3BIT = new PropertyType { Register = 0x9C, Index = 4, Length = 3 };
        public PropertyType BW_LP_SCALE = new PropertyType { Register = 0x9C, Index = 0, Length = 4 };
        /// <summary>
        /// Only Index 7 of 0x9D has a name.
        /// </summary>
        public PropertyType ABS_LP = new PropertyType { Register = 0x9D, Index = 7, Length = 1 };
    }
}
