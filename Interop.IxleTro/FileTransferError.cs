namespace IxleTro
{
    /// <summary>
    /// Error reported with OnFileTransferStatusChange. Only None is defined here; the native values
    /// are not recorded in this assembly, so other codes arrive as unnamed values.
    /// </summary>
    public enum FileTransferError
    {
        None = 0,
    }
}
