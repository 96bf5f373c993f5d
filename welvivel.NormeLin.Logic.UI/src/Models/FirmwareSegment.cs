namespace welvivel.NormeLin.Logic.UI.Models
{
    /// <summary>
    /// One block of the Cypress bridge firmware, which I2CRegisterModel.WriteCypressCode writes to
    /// RAM at nAddress. No firmware image ships with the project, so FwSegments is empty and
    /// WriteCypressCode only asserts and releases the reset.
    /// </summary>
    public class FirmwareSegment
    {
        public int nAddress;
        public byte[] pBuffer;
        public int nLength;

        public static readonly FirmwareSegment[] FwSegments = new FirmwareSegment[0];
    }
}
