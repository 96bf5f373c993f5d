/*
 * A value type, so assignment copies its byte register, int data, index and length.
 */
namespace welvivel.NormeLin.Logic.UI.Types
{
    public struct PropertyType
    {
        public byte Register;
        public int Data;
        public byte Index;
        public byte Length;
    }
}
