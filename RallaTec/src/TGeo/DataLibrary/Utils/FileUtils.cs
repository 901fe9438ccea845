using System;
using System.IO;

namespace RallaTec.TGeo.DataLibrary.Utils
{
	public class FileUtils
	{
		/// <summary>
		/// Cancella una directory con tutte le sue sottocartelle e i suoi file
		/// </summary>
		public static bool DeleteAllSubFolders( string dir )
		{
			bool res    = true;
			DirectoryInfo dirToDelete		= new DirectoryInfo( dir );
			// A missing directory throws here, since this call is outside any try block.
			DirectoryInfo[]	subdirs			= dirToDelete.GetDirectories();
			FileInfo[]		subfiles		= dirToDelete.GetFiles();

			foreach ( DirectoryInfo info in subdirs )
			{
				// Every subfolder is visited even after one fails. Files and the folder itself
				// are still attempted.
				res = DeleteAllSubFolders( info.FullName ) && res;
			}

			foreach ( FileInfo fInfo in subfiles )
			{
				try
				{
					// FileInfo.Delete fails on read-only files, so attributes are reset first.
					fInfo.Attributes = FileAttributes.Normal;
					fInfo.Delete();
				}
				catch ( Exception )
				{
					res = false;
					fInfo.Attributes = FileAttributes.ReadOnly;
				}
			}

			try
			{
				// This is a non-recursive delete. It fails, and res becomes false, if anything
				// failed to be removed above.
				dirToDelete.Delete();
			}
			catch
			{
				res = false;
			}

			return res;
		}

		/// <summary>
		/// Svuota una directory cancellandone file e sottocartelle, senza cancellare la directory stessa
		/// </summary>
		/// <param name="dir">la directory da svuotare</param>
		/// <returns>true se tutto è stato cancellato</returns>
		public static bool ClearDirectory( string dir )
		{
			bool res = true;
			DirectoryInfo dirToDelete		= new DirectoryInfo( dir );
			DirectoryInfo[]	subdirs			= dirToDelete.GetDirectories();
			FileInfo[]		subfiles		= dirToDelete.GetFiles();

			foreach ( DirectoryInfo info in subdirs )
			{
				// Likewise, every subfolder is visited even after one fails.
				res = DeleteAllSubFolders( info.FullName ) && res;
			}

			foreach ( FileInfo fInfo in subfiles )
			{
				try
				{
					fInfo.Attributes = FileAttributes.Normal;
					fInfo.Delete();
				}
				catch ( Exception )
				{
					res = false;
					fInfo.Attributes = FileAttributes.ReadOnly;
				}
			}

			return res;
		}

        /// <summary>
        /// Costruisce il path assoluto a partire da un path e un path base
        /// </summary>
        /// <param name="path">il path</param>
        /// <param name="basePath">il path base</param>
        /// <returns>Il path assoluto o null</returns>
        public static string GetAbsolutePath(string path, string basePath)
        {
            // Null or empty input is returned unchanged, which includes returning null for a null
            // path.
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(basePath)) return path;
            path = path.Trim();

            // A rooted path is returned trimmed but not normalised.
            if (Path.IsPathRooted(path)) return path;
            // For example, basePath "C:\data\in" and path "..\out\a.txt" give "C:\data\out\a.txt".
            // A relative basePath is resolved against the current directory.
            return Path.GetFullPath(Path.Combine(basePath, path));
        }

    }
}
