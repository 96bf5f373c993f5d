/*
 * Lists one register map as public PropertyType fields, each setting a Register address, an Index
 * and a Length. No code here reads or writes hardware. Callers take these descriptors and use the
 * three numbers. Each FPGARegisters instance builds its own PropertyType values in field
 * initializers. The fields are not readonly, so a caller can replace an entry on one instance
 * without touching another.
 */
namespace welvivel.NormeLin.Logic.UI.Types.PELDANEX
{
    public class FPGARegisters
    {
        /// <summary>
        /// This entry has Length 32, and the next address named in the class is 0x04, four above
        /// 0x00, so no entry is placed at 0x01 to 0x03.
        /// </summary>
        public PropertyType VOLUME_CTRL = new PropertyType() { Register = 0x00, Index = 0x00, Length = 32 };
        public PropertyType ANALOG_ADC_CLK_DIV2 = new PropertyType() { Register = 0x04, Index = 7, Length = 1 };
        /// <summary>
        /// Index 0 plus Length 7 reaches 7, the Index of ANALOG_ADC_CLK_DIV2, so the two 0x04
        /// entries meet without overlap.
        /// </summary>
        public PropertyType SIGNAL_FREQ = new PropertyType() { Register = 0x04, Index = 0x00, Length = 7 };
        /// <summary>
        /// Within 0x05, and again within 0x06, each entry's Index plus Length equals the Index of
        /// the entry above it: 6+2=8, 4+2=6, 2+2=4, 1+1=2 and 0+1=1, covering 0 through 7.
        /// </summary>
        public PropertyType MODES_CORE1 = new PropertyType() { Register = 0x05, Index = 6, Length = 2 };
        public PropertyType MUTE_CORE1 = new PropertyType() { Register = 0x05, Index = 4, Length = 2 };
        public PropertyType HW2_CORE1 = new PropertyType() { Register = 0x05, Index = 2, Length = 2 };
        public PropertyType HW1_CORE1 = new PropertyType() { Register = 0x05, Index = 1, Length = 1 };
        public PropertyType HW0_CORE1 = new PropertyType() { Register = 0x05, Index = 0, Length = 1 };
        public PropertyType MODES_CORE2 = new PropertyType() { Register = 0x06, Index = 6, Length = 2 };
        public PropertyType MUTE_CORE2 = new PropertyType() { Register = 0x06, Index = 4, Length = 2 };
        public PropertyType HW2_CORE2 = new PropertyType() { Register = 0x06, Index = 2, Length = 2 };
        public PropertyType HW1_CORE2 = new PropertyType() { Register = 0x06, Index = 1, Length = 1 };
        public PropertyType HW0_CORE2 = new PropertyType() { Register = 0x06, Index = 0, Length = 1 };
        public PropertyType ADDR_CORE2 = new PropertyType() { Register = 0x07, Index = 7, Length = 1 };
        public PropertyType MISO_CORE2 = new PropertyType() { Register = 0x07, Index = 6, Length = 1 };
        public PropertyType ADDR_CORE1 = new PropertyType() { Register = 0x07, Index = 5, Length = 1 };
        public PropertyType MISO_CORE1 = new PropertyType() { Register = 0x07, Index = 4, Length = 1 };
        public PropertyType GPIO5_CORE2 = new PropertyType() { Register = 0x07, Index = 3, Length = 1 };
        public PropertyType GPIO4_CORE2 = new PropertyType() { Register = 0x07, Index = 2, Length = 1 };
        public PropertyType GPIO5_CORE1 = new PropertyType() { Register = 0x07, Index = 1, Length = 1 };
        public PropertyType GPIO4_CORE1 = new PropertyType() { Register = 0x07, Index = 0, Length = 1 };
        public PropertyType CORE2_CH2_SQUARE_WAVE = new PropertyType() { Register = 0x08, Index = 7, Length = 1 };
        public PropertyType CORE2_CH1_SQUARE_WAVE = new PropertyType() { Register = 0x08, Index = 6, Length = 1 };
        public PropertyType CORE1_CH2_SQUARE_WAVE = new PropertyType() { Register = 0x08, Index = 5, Length = 1 };
        public PropertyType CORE1_CH1_SQUARE_WAVE = new PropertyType() { Register = 0x08, Index = 4, Length = 1 };
        public PropertyType CORE2_CH2_MUTE = new PropertyType() { Register = 0x08, Index = 3, Length = 1 };
        public PropertyType CORE2_CH1_MUTE = new PropertyType() { Register = 0x08, Index = 2, Length = 1 };
        public PropertyType CORE1_CH2_MUTE = new PropertyType() { Register = 0x08, Index = 1, Length = 1 };
        public PropertyType CORE1_CH1_MUTE = new PropertyType() { Register = 0x08, Index = 0, Length = 1 };
        /// <summary>
        /// As with VOLUME_CTRL, a Length 32 entry is followed by a four-address step: the next
        /// entry is at 0x0D.
        /// </summary>
        public PropertyType DC_OFFSET = new PropertyType() { Register = 0x09, Index = 0, Length = 32 };
        /// <summary>
        /// Index 15 goes past 7, so 0x0D is laid out wider than the other addresses here. Index 10
        /// to 14 carry no entry, since USE_SQUARE_SOURCE_DATA sits at 9 and DATA_ROM_CLK_DIV covers
        /// 0 through 8 with Length 9.
        /// </summary>
        public PropertyType EN_MULTI_CHIP = new PropertyType() { Register = 0x0D, Index = 15, Length = 1 };
        public PropertyType USE_SQUARE_SOURCE_DATA = new PropertyType() { Register = 0x0D, Index = 9, Length = 1 };
        public PropertyType DATA_ROM_CLK_DIV = new PropertyType() { Register = 0x0D, Index = 0, Length = 9 };
    }
}
