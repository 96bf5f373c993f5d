/*
 * Maps the fields at addresses 0x32 through 0x37, directly after the last GPIORegisters address,
 * in the same PropertyType form: Index is the lowest bit and Length the width. Most fields are
 * single bits, and each _L name has an _R counterpart inside the same byte.
 */
using System;

namespace welvivel.NormeLin.Logic.UI.Types.TELVALOR
{
    public class HPARegisters
    {
        public PropertyType HPA_EN_HOCL       = new PropertyType { Register = 0x32, Index = 3, Length = 1 };   //0x32[3]       R/W 1
        public PropertyType HPA_EN_SOCW       = new PropertyType { Register = 0x32, Index = 2, Length = 1 };     //0x32[2]       R/W 1
        /// <summary>
        /// HPA_CLIMIT spans bits 1:0 and takes values 0 to 3. Bits 7:4 of 0x32 are unmapped.
        /// </summary>
        public PropertyType HPA_CLIMIT        = new PropertyType { Register = 0x32, Index = 0, Length = 2 };    //0x32[1:0]     R/W 2
        /// <summary>
        /// In 0x33 the left group fills bits 5:3 and the right group bits 2:0, in the same order,
        /// so each right Index is its left Index minus 3; for EN_OUTPUT that gives 4 and 1. Bits
        /// 7:6 are unmapped.
        /// </summary>
        public PropertyType HPA_EN_INPUT_L    = new PropertyType { Register = 0x33, Index = 5, Length = 1 };   //0x33[5]       R/W 1
        public PropertyType HPA_EN_OUTPUT_L   = new PropertyType { Register = 0x33, Index = 4, Length = 1 };   //0x33[4]       R/W 1
        public PropertyType HPA_ENB_OUTSHUNT_L = new PropertyType { Register = 0x33, Index = 3, Length = 1 };    //0x33[3]       R/W 1
        public PropertyType HPA_EN_INPUT_R    = new PropertyType { Register = 0x33, Index = 2, Length = 1 };    //0x33[2]       R/W 1
        public PropertyType HPA_EN_OUTPUT_R   = new PropertyType { Register = 0x33, Index = 1, Length = 1 };   //0x33[1]       R/W 1
        public PropertyType HPA_ENB_OUTSHUNT_R = new PropertyType { Register = 0x33, Index = 0, Length = 1 };   //0x33[0]       R/W 1
        /// <summary>
        /// 0x34 interleaves the pairs instead, with the left field one bit above the right one: ATT
        /// at 5 and 4, FB_AMP_ENGAGE at 3 and 2, FB_AMP_PDB at 1 and 0. Bits 7:6 are unmapped.
        /// </summary>
        public PropertyType HPA_ATT_L         = new PropertyType { Register = 0x34, Index = 5, Length = 1 };    //0x34[5]       R/W 1
        public PropertyType HPA_ATT_R         = new PropertyType { Register = 0x34, Index = 4, Length = 1 };    //0x34[4]       R/W 1
        public PropertyType HPA_FB_AMP_ENGAGE_L = new PropertyType { Register = 0x34, Index = 3, Length = 1 };    //0x34[3]       R/W 1
        public PropertyType HPA_FB_AMP_ENGAGE_R = new PropertyType { Register = 0x34, Index = 2, Length = 1 };    //0x34[2]       R/W 1
        public PropertyType HPA_FB_AMP_PDB_L  = new PropertyType { Register = 0x34, Index = 1, Length = 1 };     //0x34[1]       R/W 1
        public PropertyType HPA_FB_AMP_PDB_R  = new PropertyType { Register = 0x34, Index = 0, Length = 1 };     //0x34[0]       R/W 1
        public PropertyType OC_MODE           = new PropertyType { Register = 0x35, Index = 7, Length = 1 };     //0x35[7]       R/W 1
        /// <summary>
        /// OC_SD_GAIN has Index 1 and Length 6, so it covers bits 6:1 and takes values 0 to 63. A
        /// value of 5 sits in the byte as 5 &lt;&lt; 1 = 0x0A, between OC_MODE at bit 7 and
        /// OC_SD_EN at bit 0.
        /// </summary>
        public PropertyType OC_SD_GAIN        = new PropertyType { Register = 0x35, Index = 1, Length = 6 };  //0x35[6:1]     R/W 6
        public PropertyType OC_SD_EN          = new PropertyType { Register = 0x35, Index = 0, Length = 1 };     //0x35[0]       R/W 1
        /// <summary>
        /// All eight bits of 0x36 are separate one-bit fields, so a whole-byte write sets every one
        /// of them.
        /// </summary>
        public PropertyType MICBIAS_PDB       = new PropertyType { Register = 0x36, Index = 7, Length = 1 };     //0x36[7]       R/W 1
        public PropertyType AREG_PDB          = new PropertyType { Register = 0x36, Index = 6, Length = 1 };    //0x36[6]       R/W 1
        public PropertyType LP_REG1V8         = new PropertyType { Register = 0x36, Index = 5, Length = 1 };    //0x36[5]       R/W 1	
        public PropertyType LP_REG3V3         = new PropertyType { Register = 0x36, Index = 4, Length = 1 };    //0x36[4]       R/W 1	
        public PropertyType BG_SEL_LP_AREG1   = new PropertyType { Register = 0x36, Index = 3, Length = 1 };    //0x36[3]       R/W 1	
        public PropertyType BG_SEL_LP_AREG2   = new PropertyType { Register = 0x36, Index = 2, Length = 1 };    //0x36[2]       R/W 1
        public PropertyType BG_FC_ENB         = new PropertyType { Register = 0x36, Index = 1, Length = 1 };     //0x36[1]       R/W 1	
        public PropertyType BG_FC_LN          = new PropertyType { Register = 0x36, Index = 0, Length = 1 };     //0x36[0]       R/W 1	
        /// <summary>
        /// 0x37 maps only bits 5:0; bits 7:6 have no field.
        /// </summary>
        public PropertyType SEL_AVDD_1V9      = new PropertyType { Register = 0x37, Index = 5, Length = 1 };   //0x37[5]       R/W 1	
        public PropertyType SEL_AVDD_2V0      = new PropertyType { Register = 0x37, Index = 4, Length = 1 };    //0x37[4]       R/W 1	
        public PropertyType AVCC_DAC_2V7      = new PropertyType { Register = 0x37, Index = 3, Length = 1 };    //0x37[3]       R/W 1	
        public PropertyType AVCC_DAC_2V8      = new PropertyType { Register = 0x37, Index = 2, Length = 1 };   //0x37[2]       R/W 1	
        public PropertyType AREF_PD           = new PropertyType { Register = 0x37, Index = 1, Length = 1 };    //0x37[1]       R/W 1	
        public PropertyType DVDD_SHUNT_ENB    = new PropertyType { Register = 0x37, Index = 0, Length = 1 };    //0x37[0]       R/W 1
    }
}
