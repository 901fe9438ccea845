/*
 * Pipe client whose base name is fixed to LightOn_IPC@<user>.<process id>, whatever pipe name or
 * application path is passed in.
 */
using System;

namespace RallaTec.Metron.Pipes
{
   public class PipeLightOn : PipeCom
   {
      public PipeLightOn(int processId)
      {
         _fullPipeName = @"\\.\PIPE\LightOn_IPC@" + Environment.UserName + "." + Convert.ToString(processId);
      }

      public void ResetPipe(int processId)
      {
         ResetPipe(string.Empty, string.Empty, processId);
      }

      /// <summary>
      /// Overrides the base version so the fixed name survives a reset. It leaves
      /// _applicationExePath untouched, and otherwise closes, disposes and rebuilds the worker the
      /// same way.
      /// </summary>
      public override void ResetPipe(string applicationExePath, string pipeName, int processId)
      {
         _fullPipeName = @"\\.\PIPE\LightOn_IPC@" + Environment.UserName + "." + Convert.ToString(processId);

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
