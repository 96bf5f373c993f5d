using System.Collections.Generic;

namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// A row of the MQA or S/PDIF payload list that the DAC tabs build from the property names
    /// below.
    /// </summary>
    public class PayloadListModel
    {
        /// <summary>
        /// The DAC tabs list only the "Original Sample Rate" entry.
        /// </summary>
        public static readonly List<string> MQA_PROPERTIES = new List<string> { "Original Sample Rate" };

        /// <summary>
        /// The DAC tabs list every entry. The project names no S/PDIF payload field, so there is
        /// none.
        /// </summary>
        public static readonly List<string> SPDIF_PROPERTIES = new List<string>();

        public string Name { get; set; }
        public PayloadType Type { get; set; }
        public ChipType Chip { get; set; }
    }
}
