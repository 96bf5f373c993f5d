/*
 * Stand-in for Windows' hid.dll and setupapi.dll, built as libhidstub.so for Mono on Linux.
 * welvivel.NormeLin.Logic.UI.dll.config maps both DLL names here. It holds only the functions
 * that DigitalUsbHidModel.ConnectHID calls before it finds a device, and it reports that no HID
 * board is attached: the device list is empty, so ConnectHID returns false.
 */
#include <stdint.h>
#include <string.h>

/* HidD_GetHidGuid(out Guid): any fixed class GUID will do, nothing is attached to it. */
void HidD_GetHidGuid(unsigned char *hidGuid)
{
    memset(hidGuid, 0, 16);
}

/* SetupDiGetClassDevs: a non-null handle for an empty device list. */
void *SetupDiGetClassDevs(const void *classGuid, const void *enumerator, void *hwndParent, int32_t flags)
{
    return (void *)1;
}

/* SetupDiEnumDeviceInterfaces: the list is empty, so there is never an interface at any index. */
int32_t SetupDiEnumDeviceInterfaces(void *deviceInfoSet, void *deviceInfoData, const void *interfaceClassGuid,
                                    int32_t memberIndex, void *deviceInterfaceData)
{
    return 0;
}

int32_t SetupDiDestroyDeviceInfoList(void *deviceInfoSet)
{
    return 1;
}
