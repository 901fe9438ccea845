namespace JaldaTor.TGeo.NetClient
{
    public enum TransferType
    {
        WebServiceUpload,
        WebServiceDownload,
        WebServiceUpdate,
        NotesUpload
    }

    /// <summary>
    /// What a transfer worker leaves in RunWorkerCompletedEventArgs.Result: the kind of transfer
    /// and the chunk size reached, in KB (-1 when nothing was chunked).
    /// </summary>
    public struct TransferResult
    {
        public int ChunkSize;
        public TransferType Type;
    }
}
