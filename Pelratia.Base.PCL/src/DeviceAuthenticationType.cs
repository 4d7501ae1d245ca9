namespace Pelratia.Base
{
    /// <summary>
    /// How the device can confirm the user: not at all, by fingerprint or by face. The upper-case
    /// names are the same values under the names the platform code uses.
    /// </summary>
    public enum DeviceAuthenticationType
    {
        NONE,
        none = NONE,
        FingerPrint,
        FINGERPRINT_SCANNER = FingerPrint,
        Face,
    }
}
