/*
 * Keeps a DataListView's layout between sessions: Save writes SaveState's bytes to a file under
 * UISettings named from the form and list names, and Load passes those bytes back to RestoreState,
 * so both names must stay the same for a saved layout to be found.
 */
using BrightIdeasSoftware;
using System.IO;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI
{
    public class DataListSettings
    {
        public static void LoadDatagridViewPreventiviSettings(Form parentForm, DataListView dlv, string currentDirectory)
        {
            DirectoryInfo directory = new DirectoryInfo(Path.Combine(currentDirectory, "UISettings"));
            // If the folder is missing, no settings file can exist yet, so it is created and the
            // list keeps its default layout.
            if (!directory.Exists)
            {
                directory.Create();
                return;
            }

            FileInfo file = new FileInfo(Path.Combine(directory.FullName, parentForm.Name + dlv.Name + ".uisettings"));
            if (!file.Exists) return;

            using (FileStream fs = file.OpenRead())
            {
                // On récupère la taille en lecture du fichier où sont stoqués les paramètres et on initialise un buffer avec cette taille

                byte[] buffer = new byte[fs.Length];
                try
                {
                    //On lit le buffer
                    fs.Read(buffer, 0, buffer.Length);
                    //On récupère dans la datagrid l'état stoqué
                    dlv.RestoreState(buffer);
                    // After the restore, the first column goes back to the leftmost position
                    // whatever order was saved.
                    dlv.Columns[0].DisplayIndex = 0;
                }
                catch
                {
                }
            }
        }

        public static void SaveDatagridViewPreventiviSettings(Form parentForm, DataListView dlv, string currentDirectory)
        {
            DirectoryInfo directory = new DirectoryInfo(System.IO.Path.Combine(currentDirectory, "UISettings"));
            if (!directory.Exists) directory.Create();

            byte[] buffer = dlv.SaveState();
            FileInfo file = new FileInfo(System.IO.Path.Combine(directory.FullName, parentForm.Name + dlv.Name + ".uisettings"));
            // OpenWrite does not truncate an existing file, so deleting it first stops a shorter
            // new state from leaving old bytes at the end.
            if (file.Exists) file.Delete();
            using (FileStream fs = file.OpenWrite())
            {
                fs.Write(buffer, 0, buffer.Length);
            }
        }
    }
}
