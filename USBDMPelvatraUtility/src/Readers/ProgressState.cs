namespace USBDM_Pelvatra_Utility.Readers
{
    /// <summary>
    /// What a UsbdmReader progress report carries in its UserState.
    /// </summary>
    public enum ProgressState
    {
        READ_RANGE,
        WRITE_RANGE,
        RESET,
        STEP
    }
}
