/*
 * Lists flasher link kinds numbered 0 to 4; default value is FlasherInterface_Undefined.
 */
namespace EcuAPILib
{
    public enum FlasherInterfaceType
    {
        FlasherInterface_Undefined,
        FlasherInterface_UART,
        FlasherInterface_CAN,
        FlasherInterface_UARTviaCAN,
        FlasherInterface_UARTthenCAN
    }
}
