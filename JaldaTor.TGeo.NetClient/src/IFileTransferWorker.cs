namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// A worker that sends or synchronises a quote with the context WorkerFactory hands it, and
    /// confirms the upload once the caller has stored the result.
    /// </summary>
    public interface IFileTransferWorker
    {
        void setContext(TransferManagerContext context);

        void doConfirmUpload();

        void doConfirmUploadProgetto();
    }

    /// <summary>
    /// A worker that downloads a quote, new or as an update of the local copy.
    /// </summary>
    public interface IFileDownloadWorker
    {
        void setContext(TransferManagerContext context);

        void isUpdate(bool forUpdate);
    }

    /// <summary>
    /// A worker that sends clarification notes and confirms them.
    /// </summary>
    public interface INoteTransferWorker
    {
        void setContext(NoteTransferManagerContext context);

        void doConfirmUpload();
    }
}
