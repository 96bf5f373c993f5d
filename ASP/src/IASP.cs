/*
 * Contract for running a stored program and two tables over an input array.
 */
namespace ASP
{
    interface IASP
    {
        double[,] RAM1 { get; set; }
        double[,] RAM2 { get; set; }
        short[] program { get; set; }

        double[] GetOutput(double[] Input);
    }
}
