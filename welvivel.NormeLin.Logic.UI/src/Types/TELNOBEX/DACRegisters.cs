/*
 * Describes the settings of an eight-channel device as named bit fields, each a PropertyType
 * holding a register address, a starting bit Index and a bit Length. The class holds only data and
 * has no methods. Fields are grouped by address in ascending order from 0x39 to 0x91, under the
 * group headers given inside the declaration. Where several fields share an address, their bit
 * ranges never overlap when Index is read as the lowest bit: for example, INPUT_SEL at 0x39 spans
 * bits 1–2, between PCM_MASTER_MODE at bit 4 and AUTO_INPUT_SEL at bit 0.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELNOBEX
{
    /// <summary>
    /// Every entry is a public instance field declared in one statement, so each new DACRegisters
    /// builds its own set and callers need an instance to reach them. Fields wider than eight bits
    /// leave the following addresses unused. The THD_C2/THD_C3 groups are 64 bits each, made of
    /// four 16-bit parts at Index 0, 16, 32 and 48, so they step by 8 from 0x5B to 0x63, 0x6B and
    /// 0x73, with the next field at 0x7B. AUTOMUTE_TIME (bits 0–10) and AUTOMUTE_RAMP_TO_GROUND
    /// (bit 11) are followed by 0x7E. The 24-bit PROG_COEFF_IN at 0x8A is followed by 0x8D.
    /// Per-channel flags put channel n at bit n−1.
    /// </summary>
    public class DACRegisters
    {
        //
        //Input Select and Modulator one
        //
        public PropertyType
              AUTO_CH_DETECT = new PropertyType() { Register = 0x39, Index = 7, Length = 1 },
              DSD_MASTER_MODE = new PropertyType() { Register = 0x39, Index = 5, Length = 1 },
              PCM_MASTER_MODE = new PropertyType() { Register = 0x39, Index = 4, Length = 1 },
              INPUT_SEL = new PropertyType() { Register = 0x39, Index = 1, Length = 2 },
              AUTO_INPUT_SEL = new PropertyType() { Register = 0x39, Index = 0, Length = 1 },

        //
        //PCM and I2S Master Mode
        //
        TDM_RESYNC = new PropertyType() { Register = 0x3A, Index = 7, Length = 1 },
              MASTER_FRAME_LENGTH = new PropertyType() { Register = 0x3A, Index = 3, Length = 2 },
              MASTER_WS_PULSE_MODE = new PropertyType() { Register = 0x3A, Index = 2, Length = 1 },
              MASTER_WS_INVERT = new PropertyType() { Register = 0x3A, Index = 1, Length = 1 },
              MASTER_BCK_INVERT = new PropertyType() { Register = 0x3A, Index = 0, Length = 1 },

              TDM_CH_NUM = new PropertyType() { Register = 0x3B, Index = 0, Length = 5 },


        //
        //PCM and I2S Slave Mode
        //
        TDM_LJ_MODE = new PropertyType() { Register = 0x3C, Index = 7, Length = 1 },
              TDM_VALID_EDGE = new PropertyType() { Register = 0x3C, Index = 6, Length = 1 },
              TDM_VALID_PULSE_LEN = new PropertyType() { Register = 0x3C, Index = 0, Length = 6 },

              TDM_BIT_WIDTH = new PropertyType() { Register = 0x3D, Index = 5, Length = 2 },
              TDM_DATA_LATCH_ADJ = new PropertyType() { Register = 0x3D, Index = 0, Length = 5 },
        //
        //Audio processing modes
        //
        DISABLE_DSD_DC = new PropertyType() { Register = 0x3E, Index = 7, Length = 1 },
              DISABLE_DSD_MUTE = new PropertyType() { Register = 0x3E, Index = 6, Length = 1 },
              ENABLE_WS_MONITOR = new PropertyType() { Register = 0x3E, Index = 5, Length = 1 },
              ENABLE_BCK_MONITOR = new PropertyType() { Register = 0x3E, Index = 4, Length = 1 },
              BCK_TIMER_DIV = new PropertyType() { Register = 0x3E, Index = 0, Length = 4 },
        //
        //TDM Control
        //
        TDM_VALID_PULSE_POS_SEL = new PropertyType() { Register = 0x3F, Index = 0, Length = 7 },
              TDM_CH1_LINE_SEL = new PropertyType() { Register = 0x40, Index = 5, Length = 2 },
              TDM_CH1_SLOT_SEL = new PropertyType() { Register = 0x40, Index = 0, Length = 5 },
              TDM_CH2_LINE_SEL = new PropertyType() { Register = 0x41, Index = 5, Length = 2 },
              TDM_CH2_SLOT_SEL = new PropertyType() { Register = 0x41, Index = 0, Length = 5 },
              TDM_CH3_LINE_SEL = new PropertyType() { Register = 0x42, Index = 5, Length = 2 },
              TDM_CH3_SLOT_SEL = new PropertyType() { Register = 0x42, Index = 0, Length = 5 },
              TDM_CH4_LINE_SEL = new PropertyType() { Register = 0x43, Index = 5, Length = 2 },
              TDM_CH4_SLOT_SEL = new PropertyType() { Register = 0x43, Index = 0, Length = 5 },
              TDM_CH5_LINE_SEL = new PropertyType() { Register = 0x44, Index = 5, Length = 2 },
              TDM_CH5_SLOT_SEL = new PropertyType() { Register = 0x44, Index = 0, Length = 5 },
              TDM_CH6_LINE_SEL = new PropertyType() { Register = 0x45, Index = 5, Length = 2 },
              TDM_CH6_SLOT_SEL = new PropertyType() { Register = 0x45, Index = 0, Length = 5 },
              TDM_CH7_LINE_SEL = new PropertyType() { Register = 0x46, Index = 5, Length = 2 },
              TDM_CH7_SLOT_SEL = new PropertyType() { Register = 0x46, Index = 0, Length = 5 },
              TDM_CH8_LINE_SEL = new PropertyType() { Register = 0x47, Index = 5, Length = 2 },
              TDM_CH8_SLOT_SEL = new PropertyType() { Register = 0x47, Index = 0, Length = 5 },
        //
        //Volume Controls
        //
        VOLUME1 = new PropertyType() { Register = 0x4A, Index = 0, Length = 8 },
              VOLUME2 = new PropertyType() { Register = 0x4B, Index = 0, Length = 8 },
              VOLUME3 = new PropertyType() { Register = 0x4C, Index = 0, Length = 8 },
              VOLUME4 = new PropertyType() { Register = 0x4D, Index = 0, Length = 8 },
              VOLUME5 = new PropertyType() { Register = 0x4E, Index = 0, Length = 8 },
              VOLUME6 = new PropertyType() { Register = 0x4F, Index = 0, Length = 8 },
              VOLUME7 = new PropertyType() { Register = 0x50, Index = 0, Length = 8 },
              VOLUME8 = new PropertyType() { Register = 0x51, Index = 0, Length = 8 },

              DAC_VOL_RATE_UP = new PropertyType() { Register = 0x52, Index = 0, Length = 8 },
              DAC_VOL_RATE_DOWN = new PropertyType() { Register = 0x53, Index = 0, Length = 8 },
              DAC_VOL_RATE_FAST = new PropertyType() { Register = 0x54, Index = 0, Length = 8 },
              VOLUME_HOLD = new PropertyType() { Register = 0x55, Index = 7, Length = 1 },
        //
        //Mutes, Inversion
        //
        DAC_MUTE_CH8 = new PropertyType() { Register = 0x56, Index = 7, Length = 1 },
              DAC_MUTE_CH7 = new PropertyType() { Register = 0x56, Index = 6, Length = 1 },
              DAC_MUTE_CH6 = new PropertyType() { Register = 0x56, Index = 5, Length = 1 },
              DAC_MUTE_CH5 = new PropertyType() { Register = 0x56, Index = 4, Length = 1 },
              DAC_MUTE_CH4 = new PropertyType() { Register = 0x56, Index = 3, Length = 1 },
              DAC_MUTE_CH3 = new PropertyType() { Register = 0x56, Index = 2, Length = 1 },
              DAC_MUTE_CH2 = new PropertyType() { Register = 0x56, Index = 1, Length = 1 },
              DAC_MUTE_CH1 = new PropertyType() { Register = 0x56, Index = 0, Length = 1 },

              DAC_INVERT_CH8 = new PropertyType() { Register = 0x57, Index = 7, Length = 1 },
              DAC_INVERT_CH7 = new PropertyType() { Register = 0x57, Index = 6, Length = 1 },
              DAC_INVERT_CH6 = new PropertyType() { Register = 0x57, Index = 5, Length = 1 },
              DAC_INVERT_CH5 = new PropertyType() { Register = 0x57, Index = 4, Length = 1 },
              DAC_INVERT_CH4 = new PropertyType() { Register = 0x57, Index = 3, Length = 1 },
              DAC_INVERT_CH3 = new PropertyType() { Register = 0x57, Index = 2, Length = 1 },
              DAC_INVERT_CH2 = new PropertyType() { Register = 0x57, Index = 1, Length = 1 },
              DAC_INVERT_CH1 = new PropertyType() { Register = 0x57, Index = 0, Length = 1 },
        //
        //Filter Shape/Bypass
        //
        FILTER_SHAPE = new PropertyType() { Register = 0x58, Index = 0, Length = 3 },
              SPDIF_SEL = new PropertyType() { Register = 0x59, Index = 4, Length = 4 },
              IIR_BW = new PropertyType() { Register = 0x59, Index = 0, Length = 3 },
              FORCE_ZERO = new PropertyType() { Register = 0x5A, Index = 7, Length = 1 },
              FORCE_MID = new PropertyType() { Register = 0x5A, Index = 6, Length = 1 },
              FORCE_5050 = new PropertyType() { Register = 0x5A, Index = 5, Length = 1 },
              FORCE_HIGH = new PropertyType() { Register = 0x5A, Index = 4, Length = 1 },
              BYPASS_IIR = new PropertyType() { Register = 0x5A, Index = 2, Length = 1 },
              BYPASS_FIR4X = new PropertyType() { Register = 0x5A, Index = 1, Length = 1 },
              BYPASS_FIR2X = new PropertyType() { Register = 0x5A, Index = 0, Length = 1 },
        //
        //Distortion Calibration Registers
        //
        THD_C2_3 = new PropertyType() { Register = 0x5B, Index = 48, Length = 16 },
              THD_C2_2 = new PropertyType() { Register = 0x5B, Index = 32, Length = 16 },
              THD_C2_1 = new PropertyType() { Register = 0x5B, Index = 16, Length = 16 },
              THD_C2_0 = new PropertyType() { Register = 0x5B, Index = 0, Length = 16 },

              THD_C2_7 = new PropertyType() { Register = 0x63, Index = 48, Length = 16 },
              THD_C2_6 = new PropertyType() { Register = 0x63, Index = 32, Length = 16 },
              THD_C2_5 = new PropertyType() { Register = 0x63, Index = 16, Length = 16 },
              THD_C2_4 = new PropertyType() { Register = 0x63, Index = 0, Length = 16 },

              THD_C3_3 = new PropertyType() { Register = 0x6B, Index = 48, Length = 16 },
              THD_C3_2 = new PropertyType() { Register = 0x6B, Index = 32, Length = 16 },
              THD_C3_1 = new PropertyType() { Register = 0x6B, Index = 16, Length = 16 },
              THD_C3_0 = new PropertyType() { Register = 0x6B, Index = 0, Length = 16 },

              THD_C3_7 = new PropertyType() { Register = 0x73, Index = 48, Length = 16 },
              THD_C3_6 = new PropertyType() { Register = 0x73, Index = 32, Length = 16 },
              THD_C3_5 = new PropertyType() { Register = 0x73, Index = 16, Length = 16 },
              THD_C3_4 = new PropertyType() { Register = 0x73, Index = 0, Length = 16 },

        //
        //Automute and SoftStart controls
        //
        AUTOMUTE_EN_CH8 = new PropertyType() { Register = 0x7B, Index = 7, Length = 1 },
              AUTOMUTE_EN_CH7 = new PropertyType() { Register = 0x7B, Index = 6, Length = 1 },
              AUTOMUTE_EN_CH6 = new PropertyType() { Register = 0x7B, Index = 5, Length = 1 },
              AUTOMUTE_EN_CH5 = new PropertyType() { Register = 0x7B, Index = 4, Length = 1 },
              AUTOMUTE_EN_CH4 = new PropertyType() { Register = 0x7B, Index = 3, Length = 1 },
              AUTOMUTE_EN_CH3 = new PropertyType() { Register = 0x7B, Index = 2, Length = 1 },
              AUTOMUTE_EN_CH2 = new PropertyType() { Register = 0x7B, Index = 1, Length = 1 },
              AUTOMUTE_EN_CH1 = new PropertyType() { Register = 0x7B, Index = 0, Length = 1 },

              AUTOMUTE_RAMP_TO_GROUND = new PropertyType() { Register = 0x7C, Index = 11, Length = 1 },
              AUTOMUTE_TIME = new PropertyType() { Register = 0x7C, Index = 0, Length = 11 },

              AUTOMUTE_LEVEL = new PropertyType() { Register = 0x7E, Index = 0, Length = 16 },
              AUTOMUTE_OFF_LEVEL = new PropertyType() { Register = 0x80, Index = 0, Length = 16 },

              SOFT_RAMP_TIME = new PropertyType() { Register = 0x82, Index = 0, Length = 5 },
        //
        //NS Out Dither Setting
        //
        NSMOD_LFSR_RESYNC = new PropertyType() { Register = 0x84, Index = 6, Length = 1 },
              NSMOD_LFSR_DLY_PROG = new PropertyType() { Register = 0x84, Index = 0, Length = 6 },
              ENABLE_1OV8_GAIN_MODE = new PropertyType() { Register = 0x85, Index = 6, Length = 1 },
              ENABLE_NSMOD_CLIP = new PropertyType() { Register = 0x85, Index = 5, Length = 1 },
              DISABLE_NSMOD_FB_FILTER = new PropertyType() { Register = 0x85, Index = 4, Length = 1 },
              NSMOD_DITHER_SCALE = new PropertyType() { Register = 0x85, Index = 0, Length = 4 },
        //
        //S/PDIF Control
        //
        SPDIF_LOAD_USER_BITS = new PropertyType() { Register = 0x87, Index = 7, Length = 1 },
              SPDIF_IGNORE_VALID_BIT = new PropertyType() { Register = 0x87, Index = 6, Length = 1 },
              SPDIF_IGNORE_DATA_BIT = new PropertyType() { Register = 0x87, Index = 5, Length = 1 },

              PROG_COEFF_WE = new PropertyType() { Register = 0x87, Index = 1, Length = 1 },
              PROG_COEFF_EN = new PropertyType() { Register = 0x87, Index = 0, Length = 1 },
              SPDIF_DATA_LATCH = new PropertyType() { Register = 0x88, Index = 5, Length = 1 },
              SPDIF_DATA_SEL = new PropertyType() { Register = 0x88, Index = 0, Length = 5 },

              PROG_COEFF_ADDR = new PropertyType() { Register = 0x89, Index = 0, Length = 8 },
              PROG_COEFF_IN = new PropertyType() { Register = 0x8A, Index = 0, Length = 24 },

              MQA_ALLOW_PROG = new PropertyType() { Register = 0x8D, Index = 7, Length = 1 },
              MQA_USE_MQA_RENDERING_FOR_PCM = new PropertyType() { Register = 0x8D, Index = 6, Length = 1 },
              MQA_SHAPER_FAMILY = new PropertyType() { Register = 0x8D, Index = 5, Length = 1 },
              MQA_FORCE_CRC = new PropertyType() { Register = 0x8D, Index = 4, Length = 1 },
              MQA_CORE_SNIFFER_CLEAR = new PropertyType() { Register = 0x8D, Index = 3, Length = 1 },
              MQA_CORE_SNIFFER_ENABLE = new PropertyType() { Register = 0x8D, Index = 1, Length = 2 },
              MQA_ENABLE = new PropertyType() { Register = 0x8D, Index = 0, Length = 1 },
              MQA_SHAPER_DEPTH_OFFSET = new PropertyType() { Register = 0x8E, Index = 4, Length = 4 },
              MQA_SHAPER_BITS = new PropertyType() { Register = 0x8E, Index = 0, Length = 4 },
              MQB_PAYLOAD_LATCH = new PropertyType() { Register = 0x8F, Index = 7, Length = 1 },
              MQB_PAYLOAD_SEL = new PropertyType() { Register = 0x8F, Index = 4, Length = 3 },
              MQA_SHAPER_TYPE_REG = new PropertyType() { Register = 0x8F, Index = 1, Length = 2 },
              MQA_OVERRIDE_SHAPER_DEPTH = new PropertyType() { Register = 0x8F, Index = 0, Length = 1 },
              MQA_PALETTE_INDEX_REG = new PropertyType() { Register = 0x90, Index = 3, Length = 5 },
              MQA_SHAPER_DEPTH_REG = new PropertyType() { Register = 0x90, Index = 1, Length = 2 },
              MQA_USE_REGISTERS = new PropertyType() { Register = 0x90, Index = 0, Length = 1 },
              MQA_OUT_DELAY = new PropertyType() { Register = 0x91, Index = 6, Length = 2 },
              MQA_GROUP_DELAY = new PropertyType() { Register = 0x91, Index = 0, Length = 6 };
    }
}
