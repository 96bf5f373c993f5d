/*
 * Contract for appending packed instruction fields and exporting the assembled program words.
 */
namespace ASP
{
    interface IASPProgram
    {
        void Add(short op, short top,
           short nop, short in1, short in2);

        short[] Export();
    }
}
