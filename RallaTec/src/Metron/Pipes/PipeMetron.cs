/*
 * Pipe client for the Metron_IPC pipe, whose base name is Metron_IPC@<user>. It gets a .<process
 * id> suffix only when Metron_IPC.dll sits in the same folder as the given executable. The
 * constructor and ResetPipe both make that choice again, so a reset can switch between the shared
 * name and the per-process name.
 */
using System;
using System.IO;

namespace RallaTec.Metron.Pipes
{
   public class PipeMetron : PipeCom
   {
      /// <summary>
      /// If the file Metron_IPC.dll it found
      /// </summary>
      /// <param name="applicationExePath">exe path</param>
      /// <returns></returns>
      public static bool UsePIDPipe(string applicationExePath)
      {
         // A null or empty path selects the name without a process id. Example: for C:\App\m.exe
         // the check looks for C:\App\Metron_IPC.dll.
         if (string.IsNullOrEmpty(applicationExePath))
         {
            return false;
         }
         var path = Path.Combine(Path.GetDirectoryName(applicationExePath), "Metron_IPC.dll");
         if (!File.Exists(path))
         {
            return false;
         }
         return true;
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="applicationExePath"></param>
      /// <param name="processId"></param>
      public PipeMetron(string applicationExePath, int processId)
      {
         _applicationExePath = applicationExePath;
         _fullPipeName = @"\\.\PIPE\Metron_IPC@" + Environment.UserName;

         if (UsePIDPipe(applicationExePath))
         {
            _fullPipeName += "." + Convert.ToString(processId);
         }
      }

      /// <summary>
      /// To reset the pipe on processid, previously created pipecom object can be used
      /// </summary>
      /// <param name="applicationExePath"></param>
      /// <param name="processId"></param>
      public void ResetPipe(string applicationExePath, int processId)
      {
         ResetPipe(applicationExePath, string.Empty, processId);
      }

      /// <summary>
      /// Ignores pipeName and rebuilds the name from the executable's folder. It then closes the
      /// old connection and replaces the worker as the base version does.
      /// </summary>
      public override void ResetPipe(string applicationExePath, string pipeName, int processId)
      {
         _applicationExePath = applicationExePath;

         _fullPipeName = @"\\.\PIPE\Metron_IPC@" + Environment.UserName;

         if (UsePIDPipe(applicationExePath))
         {
            _fullPipeName += "." + Convert.ToString(processId);
         }
         if (_backgroundWorkerReader != null)
         {
            Close();
            _backgroundWorkerReader.Dispose();
         }

         _backgroundWorkerReader = new System.ComponentModel.BackgroundWorker();
         InitializeBackgoundWorker();
      }
   }
}
