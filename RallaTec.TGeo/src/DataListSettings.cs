/*
 * Saves and restores the column layout of an ObjectListView DataListView as a binary blob in a
 * UISettings folder under the given directory. Each form and list pair gets its own file, so load
 * and save must be given the same form, list and directory to find each other's data. Restoring
 * quietly keeps the default layout when the folder or file is missing or the blob cannot be
 * applied.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary;
using Dapper;
using RallaTec.TGeo.DataLibrary.Utils.Translate;


namespace RallaTec.TGeo
{
    internal class DataListSettings
    {
        #region Impostazioni grid view

        internal static void LoadDatagridViewPreventiviSettings(Form parentForm, BrightIdeasSoftware.DataListView dlv, string currentDirectory)
        {
            // A missing folder is created here and the method returns, so a later save can write
            // into it.
            DirectoryInfo settingsLocation = new DirectoryInfo(Path.Combine(currentDirectory, "UISettings"));
            if (!settingsLocation.Exists)
            {
                settingsLocation.Create();
                return;
            }
            // The file name is the form name followed directly by the list name: form FormMain and
            // list dlvPreventivi give FormMaindlvPreventivi.uisettings.
            FileInfo fi = new FileInfo(Path.Combine(settingsLocation.FullName , parentForm.Name + dlv.Name + ".uisettings"));
            if (!fi.Exists)
                return;
            using (FileStream fs = fi.OpenRead())
            {
                // The buffer is sized to the whole file so the saved state is passed to
                // RestoreState in one piece.
                byte[] buffer = new byte[fs.Length];
                try
                {
                    fs.Read(buffer, 0, buffer.Length);
                    dlv.RestoreState(buffer);
                    // Whatever order was saved, the first column is put back at the first display
                    // position.
                    dlv.Columns[0].DisplayIndex = 0;
                }
                catch
                { }
            }
        }

        internal static void SaveDatagridViewPreventiviSettings(Form parentForm, BrightIdeasSoftware.DataListView dlv, string currentDirectory)
        {
            DirectoryInfo settingsLocation = new DirectoryInfo(Path.Combine(currentDirectory, "UISettings"));
            if (!settingsLocation.Exists)
            {
                settingsLocation.Create();
            }

            byte[] b = dlv.SaveState();

            FileInfo fiPrev = new FileInfo(Path.Combine(settingsLocation.FullName , parentForm.Name + dlv.Name + ".uisettings"));
            // OpenWrite does not truncate an existing file, so without this delete a shorter state
            // would leave old bytes at the end.
            if (fiPrev.Exists)
                fiPrev.Delete();
            using (FileStream fs = fiPrev.OpenWrite())
            {
                fs.Write(b, 0, b.Length);
            }
        }

        #endregion
    }
}
