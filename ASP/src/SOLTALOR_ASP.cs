/*
 * Models a two-lane signal processor whose 16-bit instruction words are assembled with Add,
 * interpreted over an input array by GetOutput, and serialized by FormatS2M into a commented
 * listing followed by register write commands. Each word packs a 5-bit opcode in bits 0–4, a 3-bit
 * address step or NOP sub-operation in bits 5–7, and two 3-bit input selectors in bits 8–10 and
 * 11–13. GetOutput keeps acc, r0, r1, r2, both address cursors and RAM2 between calls, so each
 * call continues from the state the previous one left. RAM1 holds the coefficients that FormatS2M
 * scales to 32-bit integers, and an optional second instance supplies the other path's program and
 * coefficients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ASP
{
    public class SOLTALOR_ASP
    {
        /// <summary>
        /// Its integer value (ASP1 = 0, ASP2 = 1) is used as a shift or offset when FormatS2M
        /// computes register numbers and values.
        /// </summary>
        public enum ASPPath
        { ASP1,
          ASP2
        }

        /// <summary>
        /// END appends 0x3F00 and ENDNZ appends 0x3F20, which also sets bit 5; NONE makes
        /// Add(EndCode) append nothing.
        /// </summary>
        public enum EndCode:short
        {
            END,
            ENDNZ,
            NONE
        }

        /// <summary>
        /// Three-bit input selector; GetOutput uses the field value directly as an index into the
        /// Input array, so Input needs an entry at every selector index a word uses.
        /// </summary>
        public enum InpCode:short
        {
            FIR_CH1 = 0b000,
            FIR_CH2 = 0b001,
            FIR_CH3 = 0b010,
            FIR_CH4 = 0b011,
            REF_L = 0b100,
            REF_R = 0b101,
            REF_AVR = 0b110
        }

        /// <summary>
        /// Sub-operations carried in bits 5–7 only when the opcode field is 0; value 0 has no name
        /// and does nothing.
        /// </summary>
        public enum NopOpcode:short
        {
            ADD_R0 = 0b001,
            ADD_R1 = 0b010,
            EXT_MUL = 0b011,
            MOV_RAM1_ADDR = 0b100,
            MOV_R2_ACC = 0b101,
            MOV_RAM2_ADDR = 0b110,
            MOV_ACC_R2 = 0b111
        }

        /// <summary>
        /// Five-bit operation code stored in bits 0–4 of each word; value 0 (NOP) switches bits 5–7
        /// from meaning an address step to meaning a NopOpcode.
        /// </summary>
        public enum Opcode:short
        {
            NOP = 0x0,
            MUL_IN_RAM1 = 0x1,
            MUL_R0_RAM1 = 0x2,
            MUL_R1_RAM1 = 0x3,
            MACC_IN_RAM1 = 0x5,
            MACC_R0_RAM1 = 0x6,
            MACC_R1_RAM1 = 0x7,
            ADD_RAM1 = 0x9,
            RESET_RAMS = 0xA,
            LOAD_R0_RAM2 = 0xB,
            LOAD_R1_RAM2 = 0xC,
            LOAD_ACC_RAM2 = 0xD,
            STORE_ACC_RAM2 = 0xE,
            STORE_R0_RAM2 = 0xF,
            STORE_R1_RAM2 = 0x10,
            ADD_RAM2 = 0x11,
            MOV_R0_ACC_LOAD_ACC_RAM2 = 0x12,
            MOV_ACC_IN = 0x13,
            MOV_ACC_R0 = 0x14,
            MOV_ACC_R1 = 0x15,
            MOV_R0_ACC = 0x16,
            MOV_R1_ACC = 0x17,
            CLEAR_ACC = 0x18,
            SUB_ACC_IN = 0x19,
            MUL_R1_RAM2 = 0x1A,
            MOV_R0_R1 = 0x1B,
            MOV_R1_R0 = 0x1C,
            STORE_ACC_RAM1 = 0x1D,
            MACC_RAM2_RAM1 = 0x1E,
            MACC_STEREO_RAM1 = 0x1F,
            ROT_R0_RAM2_R1 = 0x4,
            ROT_R1_RAM2_R0 = 0x8
        }

        /// <summary>
        /// Address step in bits 5–7, applied after a non-NOP, non-RESET_RAMS operation has used the
        /// current addresses.
        /// </summary>
        public enum TopOpcode:short
        {
            NOP = 0x0,
            INC_RAM1 = 0x1,
            INC_RAM2 = 0x2,
            DEC_RAM1 = 0x3,
            DEC_RAM2 = 0x4,
            INC_RAM1_RAM2 = 0x5,
            RESET_RAM1 = 0x6,
            RESET_RAM2 = 0x7
        }

        /// <summary>
        /// Selects which hardware path this instance's program and coefficients target in
        /// FormatS2M.
        /// </summary>
        public ASPPath path;
        /// <summary>
        /// Current column indices into RAM1 and RAM2; they start at 0 and persist between GetOutput
        /// calls.
        /// </summary>
        private int ramAddress1, ramAddress2;
        /// <summary>
        /// Loaded into the RAM1 cursor by the NOP sub-operation MOV_RAM1_ADDR; FormatS2M writes it
        /// out only when it is greater than 0.
        /// </summary>
        public int custom_ram1_addr { get; set; }
        /// <summary>
        /// RAM2 counterpart, loaded by MOV_RAM2_ADDR and likewise emitted only when positive.
        /// </summary>
        public int custom_ram2_addr { get; set; }
        /// <summary>
        /// Address wrap point: an address that reaches exactly this value resets to 0. Moving
        /// downward from 0 wraps to modulo - 1, or to the last table entry when modulo is not positive.
        /// </summary>
        public int modulo { get; set; }

        /// <summary>
        /// Working registers with two lanes each: index 0 pairs with RAM row 0 and the first input
        /// selector, index 1 with row 1 and the second. Values in acc sit at one eighth of the
        /// scale used by inputs, r0, r1, r2 and RAM2, so moves into acc divide by 8 and moves out
        /// multiply by 8.
        /// </summary>
        double[] acc = new double[2] { 0, 0 }, r0 = new double[2] { 0, 0 }, r1 = new double[2] { 0, 0 }, r2 = new double[2] { 0, 0 };
        public double[,] RAM1 { get; set; }
        public double[,] RAM2 { get; set; }
        /// <summary>
        /// Assembled 16-bit words in the order they were added; GetOutput runs them in this order
        /// and FormatS2M numbers them by position.
        /// </summary>
        private List<ushort> program { get; set; }
        /// <summary>
        /// Multiplier used by the EXT_MUL NOP sub-operation.
        /// </summary>
        public double ext { get; set; }

        /// <summary>
        /// Creates two 2x64 tables and an empty program, leaving modulo, both cursors and the
        /// custom addresses at 0.
        /// </summary>
        public SOLTALOR_ASP(ASPPath path)
        {
            RAM1 = new double[2, 64];
            RAM2 = new double[2, 64];
            program = new List<ushort>();
            this.path = path;
        }

        public void Add(Opcode op = Opcode.NOP, TopOpcode top = TopOpcode.NOP,
            NopOpcode nop = 0, InpCode in1 = InpCode.FIR_CH1, InpCode in2 = InpCode.FIR_CH2)
        {
            // Packs the opcode into bits 0–4, the step or NOP sub-operation into bits 5–7, in2
            // into bits 8–10 and in1 into bits 11–13. For example, MUL_IN_RAM1 with INC_RAM1, in1
            // FIR_CH1 and in2 FIR_CH2 gives 0x1 | 0x20 | 0x000 | 0x100 = 0x121.
            ushort word;
            word = (ushort)op;
            // Only one of nop and top can occupy bits 5–7: a NOP opcode takes the nop argument and
            // ignores top, and any other opcode takes top and ignores nop.
            if (word == 0)
                word |= (ushort)((short)nop << 5);
            else
                word |= (ushort)((short)top << 5);
            word |= (ushort)((short)in1 << 11);
            word |= (ushort)((short)in2 << 8);
            program.Add(word);
        }

        public void Add(EndCode end = EndCode.END)
        {
            // Both terminators set bits 8–13 with opcode 0, the pattern GetOutput stops on;
            // EndCode.NONE matches no case and leaves the program unchanged.
            switch(end)
            {
                case EndCode.END:
                    program.Add((ushort)0x3F00);
                    break;
                case EndCode.ENDNZ:
                    program.Add((ushort)0x3F20);
                    break;
            }
        }

        /// <summary>
        /// Appends a raw word without checking its fields.
        /// </summary>
        public void Add(ushort instruction)
        {
            program.Add(instruction);
        }

        public ushort[] ExportInstructions()
        {
            return program.ToArray();
        }

        /// <summary>
        /// Interleaves the two rows column by column: with 64 columns the result has 128 entries,
        /// with RAM1[0,i] at 2i and RAM1[1,i] at 2i+1.
        /// </summary>
        public double[] ExportCoefficients()
        {
            double[] ret = new double[RAM1.Length];

            for(int i = 0; i < RAM1.GetLength(1); i++)
            {
                ret[i * 2] = RAM1[0, i];
                ret[i * 2 + 1] = RAM1[1, i];
            }

            return ret;
        }

        public string FormatS2M(string comment_header = null, SOLTALOR_ASP asp2 = null)
        {
            StringBuilder builder = new StringBuilder(1000);
            // Every banner line is padded to this width after a five-character indent; text longer
            // than 100 characters makes the padding count negative, and new string then throws
            // ArgumentOutOfRangeException.
            int comment_line_size = 100;

            string comment_line = "";

            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string('*', 5), comment_line, new string('*', comment_line_size - comment_line.Length)));
            comment_line = "ASP CONFIGURATION S2M FILE";
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            comment_line = "Project Name:";
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));

            if (comment_header != null)
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_header, new string(' ', comment_line_size - comment_header.Length)));

            builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
            // With a second instance, the banner names both paths with fixed text, whatever the
            // two path values are.
            if(asp2 != null)
                comment_line = string.Format("ASP Paths: ASP1/ASP2");
            else
                comment_line = string.Format("ASP Path: {0}", path);
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
            builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
            comment_line = path.ToString();
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            comment_line = "Program Code";
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));


            // Each word is listed in hex with its decoded fields; for example, 0x3F00 is listed as
            // ENDCODE.
            foreach(ushort inst in ExportInstructions())
            {
                comment_line = string.Format("0x{0:X4} {1}", inst, convertCodeToInstruction(inst));
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            }
            builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
            comment_line = "Coefficient Code";
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));

            // Length / 2 is the column count of a two-row table. Each row shows both lanes as
            // decimals padded to 40 characters, followed by the same values scaled by 2^31 - 1 and
            // rounded to Int32.
            for (int i = 0; i < RAM1.Length / 2; i++)
            {
                string line = string.Format("{0:F15}, {1:F15}", RAM1[0, i], RAM1[1, i]);
                string line2 = string.Format("[{0}, {1}]", Convert.ToInt32((RAM1[0, i] * (Math.Pow(2, 31) - 1))), Convert.ToInt32((RAM1[1, i] * (Math.Pow(2, 31) - 1))));
                builder.AppendLine(string.Format("// *{0}{1}{2}{3}{4}*//", new string(' ', 5), line, new string(' ', 40 - line.Length), line2, new string(' ', comment_line_size - line2.Length - 40)));
            }
            builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
            comment_line = string.Format("Custom Address RAM1: {0}", custom_ram1_addr);
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            comment_line = string.Format("Custom Address RAM2: {0}", custom_ram2_addr);
            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            if (asp2 != null)
            {
                builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
                comment_line = asp2.path.ToString();
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
                comment_line = "Program Code";
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));


                foreach (ushort inst in asp2.ExportInstructions())
                {
                    comment_line = string.Format("0x{0:X4} {1}", inst, convertCodeToInstruction(inst));
                    builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
                }
                builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
                comment_line = "Coefficient Code";
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));

                for (int i = 0; i < asp2.RAM1.Length / 2; i++)
                {
                    string line = string.Format("{0:F15}, {1:F15}", asp2.RAM1[0, i], asp2.RAM1[1, i]);
                    string line2 = string.Format("[{0}, {1}]", Convert.ToInt32((asp2.RAM1[0, i] * (Math.Pow(2, 31) - 1))), Convert.ToInt32((asp2.RAM1[1, i] * (Math.Pow(2, 31) - 1))));
                    builder.AppendLine(string.Format("// *{0}{1}{2}{3}{4}*//", new string(' ', 5), line, new string(' ', 40 - line.Length), line2, new string(' ', comment_line_size - line2.Length - 40)));
                }
                builder.AppendLine(string.Format("// *{0}*//", new string(' ', 5 + comment_line_size)));
                comment_line = string.Format("Custom Address RAM1: {0}", asp2.custom_ram1_addr);
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
                comment_line = string.Format("Custom Address RAM2: {0}", asp2.custom_ram2_addr);
                builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string(' ', 5), comment_line, new string(' ', comment_line_size - comment_line.Length)));
            }
            comment_line = "";

            builder.AppendLine(string.Format("// *{0}{1}{2}*//", new string('*', 5), comment_line, new string('*', comment_line_size - comment_line.Length)));


            // Everything after the banner is register write commands of the form "w register
            // value;".
            builder.AppendLine(string.Format("\n\n//Clock/WE"));

            // Writes 0x1 to register 36 for ASP2 and to register 35 for ASP1; when asp2 is
            // supplied, both are written.
            if (asp2 != null || path == ASPPath.ASP2)
                builder.AppendLine(string.Format("w 36 0x1;"));
            if (asp2 != null || path == ASPPath.ASP1)
                builder.AppendLine(string.Format("w 35 0x1;"));

            // Register 37 gets 20 << path before this path's program: 0x14 for ASP1 and 0x28 for
            // ASP2.
            builder.AppendLine(string.Format("w 37 0x{0:X2};", (20 << (int)path)));
            builder.AppendLine(string.Format("\n//Program"));
            // Register 39 starts at 0 and is set to 1 for every instruction index above 255;
            // register 38 takes the low byte of the index.
            builder.AppendLine(string.Format("w 39 0x0;"));

            // 0xFF can never equal a 6-bit field value, so the first instruction always writes
            // register 41.
            byte prev_block = 0xFF;
            for (int i = 0; i < program.Count; i++)
            {
                if (i > 255)
                    builder.AppendLine(string.Format("w 39 0x1;"));

                builder.AppendLine(string.Format("w 38 0x{0:X2};", (byte)(i & 0xFF)));


                // Register 41 receives bits 8–13 (the two input selectors) and is rewritten only
                // when they differ from the last value written; register 40 always gets the low
                // byte (opcode and bits 5–7). For example, 0x0121 then 0x0125 write register 41
                // once with 0x01, and register 40 with 0x21 and then 0x25.
                if ((byte)((program[i] >> 8) & ((0x1 << 6) - 1)) != prev_block)
                {
                    prev_block = (byte)((program[i] >> 8) & ((0x1 << 6) - 1));
                    builder.AppendLine(string.Format("w 41 0x{0:X2};", prev_block));
                }
                builder.AppendLine(string.Format("w 40 0x{0:X2};", (byte)(program[i] & 0xFF)));
            }

            if(asp2 != null)
            {
                // prev_block carries over from the first program, so the first word here writes
                // register 41 only if its upper bits differ from the last word written above.
                ushort[] asp2_instr = asp2.ExportInstructions();

                builder.AppendLine(string.Format("w 37 0x{0:X2};", 20 << (int)asp2.path));
                for (int i = 0; i < asp2_instr.Length; i++)
                {
                    if (i > 255)
                        builder.AppendLine(string.Format("w 39 0x1;"));

                    builder.AppendLine(string.Format("w 38 0x{0:X2};", (byte)(i & 0xFF)));


                    if ((byte)((asp2_instr[i] >> 8) & ((0x1 << 6) - 1)) != prev_block)
                    {
                        prev_block = (byte)((asp2_instr[i] >> 8) & ((0x1 << 6) - 1));
                        builder.AppendLine(string.Format("w 41 0x{0:X2};", prev_block));
                    }
                    builder.AppendLine(string.Format("w 40 0x{0:X2};", (byte)(asp2_instr[i] & 0xFF)));
                }
            }


            builder.AppendLine(string.Format("\n//Coefficients"));
            // When both instances hold equal-sized tables with exactly equal values, the
            // coefficients are written once with register 37 set to 0xCC, which is 0x44 | 0x88,
            // combining the two per-path values 68 << 0 and 68 << 1.
            bool identical_coefficients = true;

            if(asp2 != null)
            {
                if (asp2.RAM1.Length != RAM1.Length)
                    identical_coefficients = false;
                else
                {
                    for (int i = 0; i < RAM1.GetLength(1); i++)
                        if (RAM1[0, i] != asp2.RAM1[0, i] || RAM1[1, i] != asp2.RAM1[1, i])
                        {
                            identical_coefficients = false;
                            break;
                        }
                }
            }

            if (asp2 != null && identical_coefficients)
            {
                builder.AppendLine(string.Format("w 37 0xCC;"));
            }
            else
            {
                // Single-path coefficient select: 68 << path gives 0x44 for ASP1 and 0x88 for
                // ASP2.
                builder.AppendLine(string.Format("w 37 0x{0:X2};", 68 << (int)path));
            }

            
            // Each column index goes to register 42 masked to six bits. Each lane is then scaled
            // by 2^31 - 1 and its four bytes are sent least significant first, lane 0 to registers
            // 43–46 and lane 1 to 47–50. For example, 0.5 scales to 1073741823.5, which
            // Convert.ToInt32 rounds to even as 1073741824 = 0x40000000, giving the bytes 00, 00,
            // 00, 40. A value outside the Int32 range makes Convert.ToInt32 throw
            // OverflowException.
            for (int i = 0; i < RAM1.GetLength(1); i++)
            {
                builder.AppendLine(string.Format("w 42 0x{0:X2};", (byte)(i & 0x3F)));
                int coeff1 = Convert.ToInt32((RAM1[0, i] * (Math.Pow(2, 31) - 1)));
                int coeff2 = Convert.ToInt32((RAM1[1, i] * (Math.Pow(2, 31) - 1)));

                for (int c = 0; c < 4; c++)
                {
                    builder.AppendLine(string.Format("w {0} 0x{1:X2};", 43 + c, (byte)((coeff1 >> c * 8) & 0xFF)));
                    builder.AppendLine(string.Format("w {0} 0x{1:X2};", 47 + c, (byte)((coeff2 >> c * 8) & 0xFF)));
                }
            }

            // The second table follows under its own select value only when it differs from the
            // first.
            if (asp2 != null && !identical_coefficients)
            {
                builder.AppendLine(string.Format("w 37 0x{0:X2};", 68 << (int)asp2.path));

                for (int i = 0; i < asp2.RAM1.GetLength(1); i++)
                {
                    builder.AppendLine(string.Format("w 42 0x{0:X2};", (byte)(i & 0x3F)));
                    int coeff1 = Convert.ToInt32((asp2.RAM1[0, i] * (Math.Pow(2, 31) - 1)));
                    int coeff2 = Convert.ToInt32((asp2.RAM1[1, i] * (Math.Pow(2, 31) - 1)));

                    for (int c = 0; c < 4; c++)
                    {
                        builder.AppendLine(string.Format("w {0} 0x{1:X2};", 43 + c, (byte)((coeff1 >> c * 8) & 0xFF)));
                        builder.AppendLine(string.Format("w {0} 0x{1:X2};", 47 + c, (byte)((coeff2 >> c * 8) & 0xFF)));
                    }
                }
            }

            builder.AppendLine(string.Format("\n//Custom Address"));

            // The custom address registers are 55 and 56 for ASP1 and 59 and 60 for ASP2, since
            // path << 2 adds 4; a value of 0 is never written.
            if (custom_ram1_addr > 0)
                builder.AppendLine(string.Format("w {0} 0x{1:X2};", 55 + (((int)path) << 2), custom_ram1_addr));
            if (custom_ram2_addr > 0)
                builder.AppendLine(string.Format("w {0} 0x{1:X2};", 56 + (((int)path) << 2), custom_ram2_addr));

            if (asp2 != null)
            {
                if (asp2.custom_ram1_addr > 0)
                    builder.AppendLine(string.Format("w {0} 0x{1:X2};", 55 + (((int)asp2.path) << 2), asp2.custom_ram1_addr));
                if (asp2.custom_ram2_addr > 0)
                    builder.AppendLine(string.Format("w {0} 0x{1:X2};", 56 + (((int)asp2.path) << 2), asp2.custom_ram2_addr));
            }

            builder.AppendLine(string.Format("\n//ASP Enables/WE"));
            // The final enable is 0x3 when both paths are present, otherwise 0x1 for ASP1 or 0x2
            // for ASP2.
            if (asp2 != null)
                builder.AppendLine(string.Format("w 37 0x3;"));
            else
                builder.AppendLine(string.Format("w 37 0x{0:X2};", 0x01 + (int)path));
            return builder.ToString();
        }

        /// <summary>
        /// Decodes one word for the listing using the same field positions as Add. Opcode 0 with
        /// both input selectors equal to 7 is a terminator, and bit 5 picks ENDZCODE over ENDCODE.
        /// Field values without an enum name print as numbers.
        /// </summary>
        private string convertCodeToInstruction(ushort instruction)
        {
            Opcode opcode = (Opcode)(short)(instruction & 0x1F);
            if(opcode == 0 && (instruction >> 11 & 0b111) == 0b111 && (instruction >> 8 & 0b111) == 0b111)
            {
                if ((instruction >> 5 & 1) == 1)
                    return string.Format("ENDZCODE");
                else
                    return string.Format("ENDCODE");
            }

            // A NOP opcode shows bits 5–7 as a NopOpcode, and any other opcode shows them as a
            // TopOpcode.
            if (opcode == 0)
                return string.Format("OP={0,-25} NOP={1,-18} INP1={2,-8}, INP2={3}", opcode.ToString().ToUpper(), ((NopOpcode)(short)((instruction >> 5) & 0b111)).ToString().ToUpper(), ((InpCode)(short)((instruction >> 11) & 0b111)).ToString().ToUpper(), ((InpCode)(short)((instruction >> 8) & 0b111)).ToString().ToUpper());
            else
                return string.Format("OP={0,-25} TOP={1,-18} INP1={2,-8} INP2={3}", opcode.ToString().ToUpper(), ((TopOpcode)(short)((instruction >> 5) & 0b111)).ToString().ToUpper(), ((InpCode)(short)((instruction >> 11) & 0b111)).ToString().ToUpper(), ((InpCode)(short)((instruction >> 8) & 0b111)).ToString().ToUpper());
        } 

        /// <summary>
        /// Runs the stored program once over Input, updating the persistent registers, cursors and
        /// RAM2, and returns the r0 array itself rather than a copy, so later calls change an array
        /// a caller already holds.
        /// </summary>
        public double[] GetOutput(double[] Input)
        {
            // At most 256 words may be present, checked before any word runs.
            if (program.Count > 256)
                throw new Exception("Program is too large to run at 128*fs.");

            for (int i = 0; i < program.Count; i++)
            {
                // Bits 5–7 are decoded both ways; which reading applies depends on whether the
                // opcode is 0.
                Opcode static_op = (Opcode)(short)(program[i] & 0x1F);
                TopOpcode static_top = (TopOpcode)(short)((program[i] & 0xE0) >> 5);
                NopOpcode static_nop = (NopOpcode)(short)((program[i] & 0xE0) >> 5);

                // Bits 8–13 all set with opcode 0 stops execution; bit 5 is not checked, so END
                // and ENDNZ both stop here. Without a terminator, every word runs.
                if ((program[i] & 0x3F00) >> 8 == 0x3F && static_op == 0)
                    break;

                // Both inputs are read before the opcode is examined, so even NOP words index
                // Input with their selector fields.
                double input_ch1 = Input[(program[i] & 0x3800) >> 11];
                double input_ch2 = Input[(program[i] & 0x0700) >> 8];

                // Lane 0 uses input_ch1 and row 0, and lane 1 uses input_ch2 and row 1. Products
                // with RAM1 are not rescaled. For example, input 0.8 through MOV_ACC_IN gives acc
                // 0.1, and MOV_R0_ACC then gives r0 0.8.
                switch (static_op)
                {
                    case Opcode.MUL_IN_RAM1:
                        acc[0] = input_ch1 * RAM1[0, ramAddress1];
                        acc[1] = input_ch2 * RAM1[1, ramAddress1];
                        break;
                    case Opcode.MUL_R0_RAM1:
                        acc[0] = r0[0] * RAM1[0, ramAddress1];
                        acc[1] = r0[1] * RAM1[1, ramAddress1];
                        break;
                    case Opcode.MUL_R1_RAM1:
                        acc[0] = r1[0] * RAM1[0, ramAddress1];
                        acc[1] = r1[1] * RAM1[1, ramAddress1];
                        break;
                    case Opcode.MACC_IN_RAM1:
                        acc[0] += input_ch1 * RAM1[0, ramAddress1];
                        acc[1] += input_ch2 * RAM1[1, ramAddress1];
                        break;
                    case Opcode.MACC_R0_RAM1:
                        acc[0] += r0[0] * RAM1[0, ramAddress1];
                        acc[1] += r0[1] * RAM1[1, ramAddress1];
                        break;
                    case Opcode.MACC_R1_RAM1:
                        acc[0] += r1[0] * RAM1[0, ramAddress1];
                        acc[1] += r1[1] * RAM1[1, ramAddress1];
                        break;
                    case Opcode.ADD_RAM1:
                        acc[0] += RAM1[0, ramAddress1];
                        acc[1] += RAM1[1, ramAddress1];
                        break;
                    // Resets both cursors; the address-step field of this word is skipped
                    // afterward.
                    case Opcode.RESET_RAMS:
                        ramAddress1 = 0;
                        ramAddress2 = 0;
                        break;
                    case Opcode.LOAD_R0_RAM2:
                        r0[0] = RAM2[0, ramAddress2];
                        r0[1] = RAM2[1, ramAddress2];
                        break;
                    case Opcode.LOAD_R1_RAM2:
                        r1[0] = RAM2[0, ramAddress2];
                        r1[1] = RAM2[1, ramAddress2];
                        break;
                    case Opcode.LOAD_ACC_RAM2:
                        acc[0] = RAM2[0, ramAddress2] / 8.0;
                        acc[1] = RAM2[1, ramAddress2] / 8.0;
                        break;
                    case Opcode.STORE_ACC_RAM2:
                        RAM2[0, ramAddress2] = acc[0] * 8.0;
                        RAM2[1, ramAddress2] = acc[1] * 8.0;
                        break;
                    case Opcode.STORE_R0_RAM2:
                        RAM2[0, ramAddress2] = r0[0];
                        RAM2[1, ramAddress2] = r0[1];
                        break;
                    case Opcode.STORE_R1_RAM2:
                        RAM2[0, ramAddress2] = r1[0];
                        RAM2[1, ramAddress2] = r1[1];
                        break;
                    case Opcode.ADD_RAM2:
                        acc[0] += RAM2[0, ramAddress2] / 8.0;
                        acc[1] += RAM2[1, ramAddress2] / 8.0;
                        break;
                    // In each lane, r0 must take acc * 8 before acc is overwritten with the RAM2
                    // value.
                    case Opcode.MOV_R0_ACC_LOAD_ACC_RAM2:
                        r0[0] =  acc[0] * 8.0;
                        acc[0] = RAM2[0, ramAddress2] / 8.0;
                        r0[1] = acc[1] * 8.0;
                        acc[1] = RAM2[1, ramAddress2] / 8.0;
                        break;
                    case Opcode.MOV_ACC_IN:
                        acc[0] = input_ch1 / 8.0;
                        acc[1] = input_ch2 / 8.0;
                        break;
                    case Opcode.MOV_ACC_R0:
                        acc[0] = r0[0] / 8.0;
                        acc[1] = r0[1] / 8.0;
                        break;
                    case Opcode.MOV_ACC_R1:
                        acc[0] = r1[0] / 8.0;
                        acc[1] = r1[1] / 8.0;
                        break;
                    case Opcode.MOV_R0_ACC:
                        r0[0] = acc[0] * 8.0;
                        r0[1] = acc[1] * 8.0;
                        break;
                    case Opcode.MOV_R1_ACC:
                        r1[0] = acc[0] * 8.0;
                        r1[1] = acc[1] * 8.0;
                        break;
                    case Opcode.CLEAR_ACC:
                        acc[0] = 0;
                        acc[1] = 0;
                        break;
                    case Opcode.SUB_ACC_IN:
                        acc[0] -= input_ch1 / 8.0;
                        acc[1] -= input_ch2 / 8.0;
                        break;
                    // The product of r1 and RAM2 is brought to acc scale by dividing by 8.
                    case Opcode.MUL_R1_RAM2:
                        acc[0] = r1[0] * RAM2[0, ramAddress2] / 8.0;
                        acc[1] = r1[1] * RAM2[1, ramAddress2] / 8.0;
                        break;
                    case Opcode.MOV_R0_R1:
                        r0[0] = r1[0];
                        r0[1] = r1[1];
                        break;
                    case Opcode.MOV_R1_R0:
                        r1[0] = r0[0];
                        r1[1] = r0[1];
                        break;
                    // Stores acc into RAM1 without the factor of 8, overwriting a coefficient.
                    case Opcode.STORE_ACC_RAM1:
                        RAM1[0, ramAddress1] = acc[0];
                        RAM1[1, ramAddress1] = acc[1];
                        break;
                    case Opcode.MACC_RAM2_RAM1:
                        acc[0] += RAM2[0, ramAddress2] * RAM1[0, ramAddress1];
                        acc[1] += RAM2[1, ramAddress2] * RAM1[1, ramAddress1];
                        break;
                    // Crosses lanes: lane 0 accumulates r0[1], and lane 1 accumulates r0[0].
                    case Opcode.MACC_STEREO_RAM1:
                        acc[0] += r0[1] * RAM1[0, ramAddress1];
                        acc[1] += r0[0] * RAM1[1, ramAddress1];
                        break;
                    // Three-way rotation in each lane: r0 takes the old RAM2 value and RAM2 takes
                    // r1, so the read must come before the write.
                    case Opcode.ROT_R0_RAM2_R1:
                        r0[0] = RAM2[0, ramAddress2];
                        RAM2[0, ramAddress2] = r1[0];
                        r0[1] = RAM2[1, ramAddress2];
                        RAM2[1, ramAddress2] = r1[1];
                        break;
                    // Mirror of ROT_R0_RAM2_R1: r1 takes the old RAM2 value and RAM2 takes r0.
                    case Opcode.ROT_R1_RAM2_R0:
                        r1[0] = RAM2[0, ramAddress2];
                        RAM2[0, ramAddress2] = r0[0];
                        r1[1] = RAM2[1, ramAddress2];
                        RAM2[1, ramAddress2] = r0[1];
                        break;
                    default:
                        break;
                }

                // The address step runs only after a real operation, so it moves the address for
                // the next word, not this one.
                if (static_op != Opcode.RESET_RAMS && static_op != 0)
                {
                    switch (static_top)
                    {
                        case TopOpcode.DEC_RAM1:
                            ramAddress1--;
                            if (ramAddress1 < 0)
                                ramAddress1 = (modulo > 0 ? modulo : RAM1.GetLength(1)) - 1;
                            break;
                        case TopOpcode.DEC_RAM2:
                            ramAddress2--;
                            if (ramAddress2 < 0)
                                ramAddress2 = (modulo > 0 ? modulo : RAM2.GetLength(1)) - 1;
                            break;
                        // Increments have no bound of their own; only the modulo check below wraps
                        // them.
                        case TopOpcode.INC_RAM1:
                            ramAddress1++;
                            break;
                        case TopOpcode.INC_RAM1_RAM2:
                            ramAddress1++;
                            ramAddress2++;
                            break;
                        case TopOpcode.INC_RAM2:
                            ramAddress2++;
                            break;
                        case TopOpcode.RESET_RAM1:
                            ramAddress1 = 0;
                            break;
                        case TopOpcode.RESET_RAM2:
                            ramAddress2 = 0;
                            break;
                        case TopOpcode.NOP:
                            break;
                        default:
                            break;
                    }

                    // The wrap test is exact equality and covers both cursors after every stepped
                    // operation, whichever one moved. With modulo 0 it matches only 0, so an
                    // increment past 63 makes the next table access throw
                    // IndexOutOfRangeException.
                    if (ramAddress1 == modulo)
                        ramAddress1 = 0;
                    if (ramAddress2 == modulo)
                        ramAddress2 = 0;
                }
                else if (static_op == 0)
                {
                    // NOP words run a sub-operation from bits 5–7 instead; they never step
                    // addresses or apply the modulo wrap.
                    switch (static_nop)
                    {
                        case NopOpcode.ADD_R0:
                            acc[0] += r0[0] / 8.0;
                            acc[1] += r0[1] / 8.0;
                            break;
                        case NopOpcode.ADD_R1:
                            acc[0] += r1[0] / 8.0;
                            acc[1] += r1[1] / 8.0;
                            break;
                        case NopOpcode.EXT_MUL:
                            // Multiplies acc by ext and by 8: acc 0.1 with ext 0.5 becomes 0.4.
                            acc[0] = acc[0] * ext * 8.0;
                            acc[1] = ext * acc[1] * 8.0;
                            break;
                        // Custom addresses are loaded as they are, without the modulo check.
                        case NopOpcode.MOV_RAM1_ADDR:
                            ramAddress1 = custom_ram1_addr;
                            break;
                        case NopOpcode.MOV_R2_ACC:
                            // r2 is read and written only through these two NOP sub-operations.
                            r2[0] = acc[0] * 8.0;
                            r2[1] = acc[1] * 8.0;
                            break;
                        case NopOpcode.MOV_RAM2_ADDR:
                            ramAddress2 = custom_ram2_addr;
                            break;
                        case NopOpcode.MOV_ACC_R2:
                            acc[0] = r2[0] / 8.0;
                            acc[1] = r2[1] / 8.0;
                            break;
                        default:
                            break;
                    }
                }
            }


            return r0;
        }
    }
}
