using System.Collections.Generic;
using System.IO;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    /// <summary>
    /// Keeps the temporary files that the program leaves behind while they are in use (exported
    /// attachments shown in the preview, downloads) and deletes them on Flush, at the latest when
    /// the program ends.
    /// </summary>
    public class CacheDirManager
    {
        private static readonly CacheDirManager _manager = new CacheDirManager();

        private readonly List<string> _fileTemporanei = new List<string>();

        public static CacheDirManager Manager
        {
            get { return _manager; }
        }

        public void AddTempFile(string fileName)
        {
            lock (_fileTemporanei)
            {
                if (!string.IsNullOrEmpty(fileName) && !_fileTemporanei.Contains(fileName))
                    _fileTemporanei.Add(fileName);
            }
        }

        /// <summary>
        /// Deletes the files added so far; a file still in use stays in the list for the next
        /// Flush.
        /// </summary>
        public void Flush()
        {
            lock (_fileTemporanei)
            {
                _fileTemporanei.RemoveAll(fileName =>
                {
                    try
                    {
                        if (File.Exists(fileName))
                            File.Delete(fileName);
                        return true;
                    }
                    catch (IOException)
                    {
                        return false;
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                        return false;
                    }
                });
            }
        }
    }
}
