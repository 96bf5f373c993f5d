/*
 * Message-kind enums grouped by area; same-named members such as ChipModeUpdate stay distinct
 * because each belongs to its own enum type.
 */
namespace welvivel.NormeLin.Logic.UI.Types
{
    public enum PLLSyncMessage
    {
        CheckSync,
        ImportSync
    }

    public enum MainMessage
    {
        DebugMessage,
        USBConnected,
        PID,
        ADBConnected,
        USBViewStatus,
    }

    public enum SystemTab014Message
    {
        Shutdown,
    }

    public enum TELVILIO014ViewModelMessage
    {
        ChipModeUpdate
    }

    public enum TELVILIO076ViewModelMessage
    {
        ChipModeUpdate
    }

    public enum TELVILIO081ViewModelMessage
    {
        REV_ID 
    }

    public enum I2CRegisterModelMessage 
    {
        Connected
    }

    public enum StatusMessage
    {
        /// <summary>
        /// Members are numbered by position, so USBConnected is 0 here but 1 in MainMessage.
        /// </summary>
        USBConnected,
        TaskStatus,
        TaskProgress,
        ADBConnected,
    }

    public enum LogicCoreModelMessage 
    {
        SetTHD
    }
}
