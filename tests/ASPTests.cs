/*
 * Exercises the SOLTALOR_ASP model end to end. Each test builds a program with Add calls and fills
 * the RAM1 and RAM2 tables. It then checks the simulated result of GetOutput, the 16-bit words of
 * ExportInstructions and the register-write script of FormatS2M. Writes reduces the script to its
 * "w" lines, so the order and count of register writes can be compared exactly. CoefficientWrites
 * builds the nine writes expected for one coefficient address. TwoTapProgram fixes one program and
 * one set of table values, shared by two tests whose expected numbers are traced from it.
 */
using System;
using System.Linq;
using ASP;
using Xunit;
using static ASP.SOLTALOR_ASP;

namespace Tests
{
    public class ASPTests
    {
        // The register writes of a script, without the comment listing.
        static string[] Writes(string script) =>
            script.Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("w ")).ToArray();

        // Writes for one address of a coefficient table: address, then channel 1 and 2 bytes, LSB first.
        static string[] CoefficientWrites(int addr, int c1, int c2) =>
            new[] { $"w 42 0x{addr:X2};" }.Concat(Enumerable.Range(0, 4).SelectMany(c => new[]
            { $"w {43 + c} 0x{(byte)(c1 >> c * 8):X2};", $"w {47 + c} 0x{(byte)(c2 >> c * 8):X2};" })).ToArray();

        /// <summary>
        /// Builds the five-word program that the first test expects as 0x0121, 0x2525, 0x0111,
        /// 0x0116, 0x3F00; the path argument lets the same program and tables serve as ASP1 or
        /// ASP2.
        /// </summary>
        static SOLTALOR_ASP TwoTapProgram(ASPPath path)
        {
            var asp = new SOLTALOR_ASP(path);
            asp.Add(Opcode.MUL_IN_RAM1, TopOpcode.INC_RAM1, in1: InpCode.FIR_CH1, in2: InpCode.FIR_CH2);
            asp.Add(Opcode.MACC_IN_RAM1, TopOpcode.INC_RAM1, in1: InpCode.REF_L, in2: InpCode.REF_R);
            asp.Add(Opcode.ADD_RAM2);
            asp.Add(Opcode.MOV_R0_ACC);
            asp.Add(EndCode.END);
            // The first index is the channel and the second the address: the traced outputs use
            // [0,0] then [0,1] for channel 1 and [1,0] then [1,1] for channel 2, as INC_RAM1 steps
            // the address after each RAM1 instruction.
            asp.RAM1[0, 0] = 0.5; asp.RAM1[1, 0] = 0.25;
            asp.RAM1[0, 1] = 0.125; asp.RAM1[1, 1] = 0.5;
            // In the expected outputs a RAM2 value enters ADD_RAM2 divided by 8: 1.0 adds 1/8 to
            // channel 1 and -2.0 adds -2/8 to channel 2.
            asp.RAM2[0, 0] = 1.0; asp.RAM2[1, 0] = -2.0;
            return asp;
        }

        [Fact]
        public void ProgramComputesOutputAndExportsWordsAndScript()
        {
            var asp = TwoTapProgram(ASPPath.ASP1);

            // ch1: (0.5*0.5 + 1*0.125 + 1/8) * 8 = 4;  ch2: (0.25*0.25 - 1*0.5 - 2/8) * 8 = -5.5
            Assert.Equal(new[] { 4.0, -5.5 }, asp.GetOutput(new[] { 0.5, 0.25, 0, 0, 1.0, -1.0 }));
            // One word per Add call in call order, and the END word is exported like any other.
            Assert.Equal(new ushort[] { 0x0121, 0x2525, 0x0111, 0x0116, 0x3F00 }, asp.ExportInstructions());

            string script = asp.FormatS2M();
            Assert.Contains("ASP Path: ASP1", script);
            string[] w = Writes(script);
            // Each word is sent as its address to 38, its high byte to 41 and its low byte to 40;
            // 41 is skipped when the high byte repeats, so word 3 (0x0116, after 0x0111) writes
            // only 38 and 40.
            Assert.Equal(new[] { "w 35 0x1;", "w 37 0x14;", "w 39 0x0;",
                "w 38 0x00;", "w 41 0x01;", "w 40 0x21;",
                "w 38 0x01;", "w 41 0x25;", "w 40 0x25;",
                "w 38 0x02;", "w 41 0x01;", "w 40 0x11;",
                "w 38 0x03;", "w 40 0x16;",
                "w 38 0x04;", "w 41 0x3F;", "w 40 0x00;",
                "w 37 0x44;" }, w.Take(18));
            // Q31 with rounding to even: 0.5 -> 0x40000000, 0.25 -> 0x20000000.
            Assert.Equal(CoefficientWrites(0, 0x40000000, 0x20000000), w.Skip(18).Take(9));
            // 18 program writes, then 64 coefficient addresses of 9 writes each, then one closing
            // write: 18 + 576 + 1 = 595.
            Assert.Equal(18 + 64 * 9 + 1, w.Length);
            Assert.Equal("w 37 0x01;", w.Last());
        }

        [Theory]
        [InlineData(0.125, "w 37 0xCC;", 1)]   // same tables: one shared write
        [InlineData(-0.125, "w 37 0x44;", 2)]  // tables differ: ASP1's, then ASP2's
        public void TwoPathScriptWritesBothProgramsAndCoefficientTables(double asp1Coeff, string coeffSelect, int tables)
        {
            var asp2 = TwoTapProgram(ASPPath.ASP2);
            var asp1 = new SOLTALOR_ASP(ASPPath.ASP1);
            asp1.Add(Opcode.MOV_ACC_IN, in1: InpCode.REF_L, in2: InpCode.REF_R);   // 0x2513
            asp1.Add(Opcode.MOV_R0_ACC);                                          // 0x0116
            // Array.Copy treats both rectangular arrays as flat, so this single call copies the
            // whole RAM1 table.
            Array.Copy(asp2.RAM1, asp1.RAM1, asp2.RAM1.Length);
            // asp2 holds 0.125 at [0,1], so the first case leaves the two tables equal and the
            // second makes them differ.
            asp1.RAM1[0, 1] = asp1Coeff;

            string script = asp1.FormatS2M(null, asp2);
            Assert.Contains("ASP Paths: ASP1/ASP2", script);
            string[] w = Writes(script);
            Assert.Equal(new[] { "w 36 0x1;", "w 35 0x1;", "w 37 0x14;", "w 39 0x0;",
                "w 38 0x00;", "w 41 0x25;", "w 40 0x13;", "w 38 0x01;", "w 41 0x01;", "w 40 0x16;",
                // register 41 still holds 0x01 from ASP1's last word, so ASP2's 0x0121 sends no 41
                "w 37 0x28;", "w 38 0x00;", "w 40 0x21;", "w 38 0x01;", "w 41 0x25;" }, w.Take(15));
            // Index 24 follows 4 header writes, 6 writes for ASP1's two words, the 37 0x28 switch
            // and 13 writes for ASP2's five words, two of which skip 41.
            Assert.Equal(coeffSelect, w[24]);
            // Each table costs its select write plus 64 × 9 coefficient writes, and one closing
            // write ends the script.
            Assert.Equal(24 + tables * (1 + 64 * 9) + 1, w.Length);
            // With two tables, ASP2's select comes right after ASP1's select and its 576 writes.
            if (tables == 2)
                Assert.Equal("w 37 0x88;", w[25 + 64 * 9]);
            Assert.Equal("w 37 0x3;", w.Last());
        }

        /// <summary>
        /// With MUL_IN_RAM1, bits 5-7 hold 1 (0x21 &gt;&gt; 5) from the top code; with NOP they
        /// hold 7 (0xE0 &gt;&gt; 5) from the nop code; the listing names only the code that was
        /// used.
        /// </summary>
        [Theory]
        [InlineData(Opcode.MUL_IN_RAM1, InpCode.FIR_CH1, InpCode.FIR_CH2, 0x0121, "TOP=INC_RAM1")]   // top in bits 5-7
        [InlineData(Opcode.NOP, InpCode.REF_AVR, InpCode.FIR_CH4, 0x33E0, "NOP=MOV_ACC_R2")]        // nop in bits 5-7
        public void WordLayoutPutsTopOrNopInBits5To7(Opcode op, InpCode in1, InpCode in2, int word, string listed)
        {
            var asp = new SOLTALOR_ASP(ASPPath.ASP1);
            asp.Add(op, TopOpcode.INC_RAM1, NopOpcode.MOV_ACC_R2, in1, in2);
            Assert.Equal((ushort)word, asp.ExportInstructions().Single());
            // The listing pads the upper-cased opcode name to 25 characters before the top or nop
            // field.
            Assert.Contains($"0x{word:X4} OP={op.ToString().ToUpper(),-25} {listed}", asp.FormatS2M());
        }

        /// <summary>
        /// ENDNZ differs from END only by 0x20 in bit 5; words after either end word are exported
        /// and listed but never run, so the output stays 0.
        /// </summary>
        [Theory]
        [InlineData(EndCode.END, 0x3F00, "ENDCODE")]
        [InlineData(EndCode.ENDNZ, 0x3F20, "ENDZCODE")]
        public void EndWordStopsTheProgram(EndCode end, int word, string listed)
        {
            var asp = new SOLTALOR_ASP(ASPPath.ASP1);
            asp.Add(end);
            asp.Add(Opcode.MOV_ACC_IN);
            asp.Add(Opcode.MOV_R0_ACC);
            Assert.Equal((ushort)word, asp.ExportInstructions()[0]);
            Assert.Contains($"0x{word:X4} {listed}", asp.FormatS2M());
            // Two inputs suffice: the end word's input fields (7) are never read.
            Assert.Equal(new[] { 0.0, 0.0 }, asp.GetOutput(new[] { 1.0, 2.0 }));
        }

        // Up: 0, 1, then 2 wraps to 0. Down: 0, then -1 wraps to modulo - 1 = 1, then 0.
        [Theory]
        [InlineData(TopOpcode.INC_RAM1)]
        [InlineData(TopOpcode.DEC_RAM1)]
        public void AddressWrapsWithinModuloGoingUpOrDown(TopOpcode step)
        {
            // The address persists across GetOutput calls, so three calls walk it; each output is
            // the RAM1 value × 1.0 × 8, giving 8 for address 0 and 16 for address 1, while
            // RAM1[0,2] would give 24 and proves that address 2 is never reached.
            var asp = new SOLTALOR_ASP(ASPPath.ASP1) { modulo = 2 };
            asp.Add(Opcode.MUL_IN_RAM1, step);
            asp.Add(Opcode.MOV_R0_ACC);
            asp.RAM1[0, 0] = 1; asp.RAM1[0, 1] = 2; asp.RAM1[0, 2] = 3;
            var outputs = Enumerable.Range(0, 3).Select(_ => asp.GetOutput(new[] { 1.0, 1.0 })[0]).ToArray();
            Assert.Equal(new[] { 8.0, 16.0, 8.0 }, outputs);
        }

        /// <summary>
        /// The limit is enforced when GetOutput runs, not in Add: 256 NOPs are added and run, and
        /// 257 are added but throw.
        /// </summary>
        [Theory]
        [InlineData(256, false)]
        [InlineData(257, true)]
        public void ProgramLongerThan256WordsIsRefused(int words, bool throws)
        {
            var asp = new SOLTALOR_ASP(ASPPath.ASP1);
            for (int i = 0; i < words; i++)
                asp.Add(Opcode.NOP);
            var ex = Record.Exception(() => asp.GetOutput(new[] { 0.0, 0.0 }));
            Assert.Equal(throws, ex != null);
        }
    }
}
