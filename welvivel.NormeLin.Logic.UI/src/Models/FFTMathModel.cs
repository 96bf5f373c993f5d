/*
 * Signal-analysis helpers for a sampled waveform: FFTs delegated to FFTModel, an FFT-based
 * analytic signal, unwrapped phase and the instantaneous frequency derived from it,
 * amplitude-threshold trimming, and amplitude measurement per frequency bin. The pieces chain
 * together. hilbert produces the complex signal, phase_time accumulates its phase, and
 * frequency_time turns phase steps into hertz. split_frequency_bins or bin_data_on_frequency then
 * group sample indices by target frequency, and calculate_max_average reduces each group to one
 * peak figure scaled by a gain. All methods are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace welvivel.NormeLin.Logic.UI.Models
{
    public static class FFTMathModel
    {
        //Complex fft as an output
        public static Complex[] fft(double[] data)
        {
            return FFTModel.FFTWComplex(data, FFTModel.fftw_direction.Forward);
        }
        //Complex ifft as an output, double is a bit wasteful
        public static Complex[] ifft(Complex[] data)
        {
            return FFTModel.FFTWComplex(data, FFTModel.fftw_direction.Backward); ;
        }

        /// <summary>
        /// Returns consecutive differences, one element shorter than the input: {1, 4, 9} gives {3,
        /// 5}. An empty input makes the array size negative and throws OverflowException.
        /// </summary>
        public static double[] diff(double[] data)
        {
            double[] res = new double[data.Length - 1];
            for (int i = 1; i < data.Length; i++)
            {
                res[i - 1] = data[i] - data[i - 1];
            }
            return res;
        }
        public static int[] diff(int[] data)
        {
            int[] res = new int[data.Length - 1];
            for (int i = 1; i < data.Length; i++)
            {
                res[i - 1] = data[i] - data[i - 1];
            }

            return res;
        }

        //Creates an analytic signal, based on the value of the FFT
        public static Complex[] hilbert(double[] data)
        {
            Complex[] fft_H = fft(data);
            Complex[] complex_H = new Complex[fft_H.Length];

            // Builds a one-sided spectrum. complex_H starts all zero, so negative frequencies stay
            // zero, positive ones are doubled, and DC (plus Nyquist for even length) is kept once.
            // For length 8, bins 0 and 4 are kept, 1 to 3 doubled and 5 to 7 zero; for length 7,
            // bin 0 is kept, 1 to 3 doubled and 4 to 6 zero.
            if (data.Length % 2 == 0)
            {
                complex_H[0] = fft_H[0] * 1;
                complex_H[data.Length / 2] = fft_H[data.Length / 2] * 1;
                for (int i = 1; i < (data.Length / 2); i++)
                {
                    complex_H[i] = fft_H[i] * 2;
                }
            }
            else
            {
                complex_H[0] = fft_H[0] * 1;
                for (int i = 1; i < ((data.Length + 1) / 2); i++)
                {
                    complex_H[i] = fft_H[i] * 2;
                }
            }

            return ifft(complex_H); ;
        }


        //Takes an analytic input, and creates an accumulated phase for all points
        //Analytical input created from hilbert() function
        public static double[] phase_time(Complex[] x_analytical)
        {
            // Only drops of more than pi between samples count as wraps, and each adds 2 pi to
            // every later sample, which suits a phase that advances. Phases 3.0 then -3.0 differ
            // by -6.0, so the second output is -3.0 + 2 pi, about 3.28. An empty input throws at
            // index 0.
            double phase_offset = 0;
            double[] angle_time = new double[x_analytical.Length];
            angle_time[0] = x_analytical[0].Phase;

            for (int i = 1; i < x_analytical.Length; i++)
            {
                if (x_analytical[i].Phase - x_analytical[i - 1].Phase < -Math.PI)
                {
                    //Assuming over a diff of 2 pi, it is a wraparound and should account for that in the output
                    phase_offset = phase_offset + (2 * Math.PI);
                }
                angle_time[i] = x_analytical[i].Phase + phase_offset;
            }

            return angle_time;
        }
        //Takes the accumulated phase input, and calculated frequency
        public static double[] frequency_time(double[] phase, double sample_rate = 48000)
        {
            // Frequency in hertz is the phase step times sample_rate over 2 pi: a step of pi/24
            // radians at 48000 samples per second gives 1000 Hz. The result is one element shorter
            // than phase.
            double[] freq = diff(phase); //Creates a list of the points difference, row 2 - row 1 to create 1 stack of calculated frequencies
            for (int i = 0; i < freq.Length; i++)
            {
                freq[i] = freq[i] * sample_rate / (2 * Math.PI);
            }
            return freq;
        }
        /// <summary>
        /// Returns the magnitude of each complex input value
        /// </summary>
        public static double[] abs(Complex[] data)
        {
            double[] output = new double[data.Length];
            for (int i = 0; i < output.Length; i++)
            {
                output[i] = data[i].Magnitude;
            }

            return output;
        }


        public static double[] abs(double[] data)
        {
            double[] output = new double[data.Length];

            for (int i = 0; i < output.Length; i++)
            {
                output[i] = Math.Abs(data[i]);
            }

            return output;
        }

        public static int[] trim_index_on_threshold(double[] data, double threshold = 0.2, int margin = 50)
        {
            // The threshold is a fraction of the mean and is computed before the length check, so
            // an empty array throws InvalidOperationException from Average rather than the range
            // exception.
            double avg = data.Average() * threshold;

            if (data.Length < 2 * margin)
            {
                throw new IndexOutOfRangeException("Input array is too small. Array must larger than 2*margin");
            }

            // t1 = 1 doubles as the not-yet-crossed marker. The first sample above the threshold
            // sets t1 to its index plus margin, and every later sample below it past t1 moves t2
            // to its index minus margin, so the last one wins. With margin 50, a first crossing at
            // 120 and a last dip at 900 give {170, 850}; if nothing crosses, the bounds stay {1,
            // Length - 1}.
            int t1 = 1;
            int t2 = data.Length - 1;
            for (int i = (int)t1; i < data.Length - 1; i++)
            {
                if (data[i] > avg && t1 == 1) { t1 = i + margin; }
                if (data[i] < avg && t1 != 1 && i > t1) { t2 = i - margin; }
            }

            int[] bounds = new int[2];
            bounds[0] = t1;
            bounds[1] = t2;
            return bounds;

        }

        /// <summary>
        /// Copies the half-open range from bounds[0] up to but not including bounds[1]: bounds
        /// {170, 850} yield 680 elements, and a bounds[1] below bounds[0] gives a negative size and
        /// throws.
        /// </summary>
        public static double[] trim_array_on_index(double[] data, int[] bounds)
        {

            int length = bounds[1] - bounds[0];
            double[] output = new double[length];
            for (int i = bounds[0]; i < bounds[1]; i++)
            {
                output[i - bounds[0]] = data[i];
            }

            return output;
        }
        public static int[] trim_array_on_index(int[] data, int[] bounds)
        {

            int length = bounds[1] - bounds[0];
            int[] output = new int[length];
            for (int i = bounds[0]; i < bounds[1]; i++)
            {
                output[i - bounds[0]] = data[i];
            }

            return output;
        }

        /// <summary>
        /// For each target frequency, collects the sample indices whose frequency lies strictly
        /// within plus or minus tolerance, cuts stray runs at the ends, and returns sample-index
        /// bounds pulled in by margin on both sides, one pair per entry of fbins in order.
        /// </summary>
        public static List<int[]> split_frequency_bins(double[] fbins, double[] frequencies, double tolerance = 10, int max_gap = 20, int margin = 25)
        {
            List<int[]> bounds = new List<int[]>();
            List<int> idx = new List<int>();

            foreach (var fbin in fbins)
            {
                idx.Clear();
                for (int i = 0; i < frequencies.Length; i++)
                {
                    if (frequencies[i] < (fbin + tolerance) && frequencies[i] > (fbin - tolerance))
                    {
                        idx.Add(i);
                    }
                }
                int[] current_bin = idx.ToArray(); //This is the index of all points that are in our +/- tolerance range
                int[] diff_bin = FFTMathModel.diff(current_bin); //Gaps between consecutive indices in the tolerance range
                int start = 0;
                int end = current_bin.Length - 1;

                // Gaps wider than max_gap only trim near the ends of the index list: a gap in the
                // first 10 percent moves start past it, and the first gap beyond 90 percent sets
                // end and stops the scan. With 200 indices, a gap at position 5 gives start 6 and
                // one at 190 gives end 190. Fewer than two matching indices make diff or Max
                // throw.
                if (diff_bin.Max() > max_gap)
                {
                    List<int> trim_loc = new List<int>();
                    for (int i = 0; i < diff_bin.Length; i++)
                    {
                        if (diff_bin[i] > max_gap)
                        {
                            trim_loc.Add(i);
                        }
                    }


                    foreach (var gapIndex in trim_loc)
                    {
                        if (gapIndex < Math.Round((double)current_bin.Length * 0.1))
                        {
                            start = gapIndex + 1;
                        }
                        else if (gapIndex > Math.Round((double)current_bin.Length * 0.9))
                        {
                            end = gapIndex;
                            break;
                        }
                    }



                }

                if ((end - start) < 2 * margin)
                {
                    //Not enough data left in this bin after trimming the margins
                    throw new IndexOutOfRangeException("There is no more data to analyze. The indices overlap. Try increasing the data length.");
                }

                // start and end are positions in the index list, while margin is applied to the
                // sample indices stored there, so the pair is current_bin[start] + margin and
                // current_bin[end] - margin.
                bounds.Add(new int[] { current_bin[start] + margin, current_bin[end] - margin }); //Adds an array of frequency bounds



            }

            return bounds;
        }

        /// <summary>
        /// Gives one amplitude per bin in the order of bins, each from calculate_max_average over
        /// that bin's sample range times gain.
        /// </summary>
        public static double[] measure_max_in_bins(List<int[]> bins, double[] data, double gain)
        {
            double[] amps = new double[bins.Count];

            for (int i = 0; i < bins.Count; i++)
            {
                amps[i] = calculate_max_average(data, bins[i]) * gain;
            }
            return amps;
        }
        /// <summary>
        /// Takes magnitudes over the range (the whole array when bounds is null), sorts them
        /// ascending and keeps the top total values, still ascending. When count is below total,
        /// only the first count of those are averaged, so with 25 and 15 the ten largest are left
        /// out and ranks 11 to 25 from the top are averaged. The range must hold at least total
        /// values or the copy throws ArgumentOutOfRangeException.
        /// </summary>
        public static double calculate_max_average(double[] data, int[] bounds, int total = 25, int count = 15)
        {
            int start = 0;
            int stop = data.Length;

            if (bounds != null)
            {
                start = bounds[0];
                stop = bounds[1];
            }

            double[] currentData = new double[stop - start];
            Array.Copy(abs(data), start, currentData, 0, stop - start);
            Array.Sort(currentData);

            double[] largestN = new double[total];

            Array.Copy(currentData, currentData.Length - total, largestN, 0, total);

            if (count >= total)
            {
                return largestN.Average();
            }

            double[] averageNData = new double[count];
            Array.Copy(largestN, 0, averageNData, 0, count);

            return averageNData.Average();

        }


        /// <summary>
        /// Produces one output array per dataset, each with one amplitude per frequency bin, and
        /// gains needs an entry for every dataset. At least two bins are required because the first
        /// bin's window uses its spacing to the second.
        /// </summary>
        public static List<double[]> bin_data_on_frequency(double[] frequency, double[] frequency_bins, List<double[]> data, double[] gains)
        {
            List<double[]> binnedFRADatasets = new List<double[]>(data.Count);
            foreach(var dataArray in data)
            {
                binnedFRADatasets.Add(new double[frequency_bins.Length]);
            }

            

            
            
            List<int> frequency_index_locs = new List<int>();
            frequency_index_locs.Add(0);

            double precision = 5;

            // Each bin's window is 30 percent of its spacing to the neighbouring bin: bins at 1000
            // and 2000 Hz both get 300 Hz, so samples strictly between 700 and 1300 Hz belong to
            // the first.
            for (int fbins = 0; fbins < frequency_bins.Length; fbins++)
            {
                if (fbins == 0)
                {
                    //We need all indexes that are INSIDE the bin, but eventually
                    //rollover onto the next one, this is our starting point
                    precision = (frequency_bins[1] - frequency_bins[0]) * 0.3; //30% of the data should be the starting point of the next bin
                }
                else
                {

                    //Set the loop start at the second value. and find all relevent data
                    precision = (frequency_bins[fbins] - frequency_bins[fbins - 1]) * 0.3;
                }



                frequency_index_locs.Clear();
                for (int i = 0; i < frequency.Length; i++)
                {
                    if (frequency[i] > (frequency_bins[fbins] - precision) && frequency[i] < (frequency_bins[fbins] + precision))
                    {
                        frequency_index_locs.Add(i);
                    }

                    // The scan stops early once more than 500 matches are found and the current
                    // index is over 2000 samples past the last match; if a scan ends with fewer
                    // than 50 matches, the full rescan below collects every match.
                    if (frequency_index_locs.Count > 500 && (i - frequency_index_locs.Last()) > 2000) { break; }

                }


                if (frequency_index_locs.Count < 50)
                {
                    frequency_index_locs.Clear();
                    for (int i = 0; i < frequency.Length; i++)
                    {
                        if (frequency[i] > (frequency_bins[fbins] - precision) && frequency[i] < (frequency_bins[fbins] + precision))
                        {
                            frequency_index_locs.Add(i);
                        }
                    }
                }

                // Fewer than 30 matching samples counts as a failed bin and throws, naming the bin
                // frequency and the count.
                if (frequency_index_locs.Count < 30)
                {
                    throw new FormatException("The Frequency Bin at " + frequency_bins[fbins].ToString() + " contains " + frequency_index_locs.Count.ToString() + " elements");
                }


                for (int b = 0; b < binnedFRADatasets.Count; b++)
                {
                    // Gathers each dataset's values at the matched indices and reduces them with
                    // calculate_max_average over the whole gathered set; the 30-sample minimum
                    // above covers the 25 values it needs by default.
                    binnedFRADatasets[b][fbins] = calculate_max_average(copy_array_elements_to_array(data[b], frequency_index_locs.ToArray()), null) * gains[b];
                }

            }
            return binnedFRADatasets;
        }
        /// <summary>
        /// Gathers values by index: indexes {2, 5} give {data[2], data[5]}, and any order or
        /// repeats in indexes carry over to the output.
        /// </summary>
        public static double[] copy_array_elements_to_array(double[] data, int[] indexes)
        {
            double[] outputData = new double[indexes.Length];

            for (int i = 0; i < outputData.Length; i++)
            {
                outputData[i] = data[indexes[i]];
            }
            return outputData;
        }


    }
}
