/*
 * Lists flasher kinds numbered 0 to 6; the default, 0, is Flasher_TriCore, not an undefined
 * marker.
 */
namespace EcuAPILib
{
    public enum FlasherType
    {
        Flasher_TriCore,
        Flasher_XC27x5,
        Flasher_M12Bootloader,
        Flasher_XC164,
        Flasher_ST10,
        Flasher_C16x,
        Flasher_ArteryISP
    }
}
