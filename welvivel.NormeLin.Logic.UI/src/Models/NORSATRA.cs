
/*
 * Declares two enums, ChipType and PayloadType, each with two named values.
 */
namespace welvivel.NormeLin.Logic.UI.Models
{
    public enum ChipType
    {
        NORSATRA,
        JALNOTRO
    };

    public enum PayloadType
    {
        SPDIF,
        MQA
    };
}
