/*
 * Bundles the read handle and the two callbacks that InitPipe passes to RunWorkerAsync as one
 * argument. The read loop peeks and reads through InPipeHnd and checks whether either callback is
 * set to decide if it reports messages; delivery itself goes through PipeCom's own fields.
 */
namespace RallaTec.Metron.Pipes
{
   class ThreadParameters
   {
      private ThreadCallback _threadCallbackDelegate;
      private ThreadCallback2 _threadCallbackDelegate2;
      private PipeHandle _inPipeHnd;

      public ThreadCallback ThreadCallbackDelegate { get => _threadCallbackDelegate; set => _threadCallbackDelegate = value; }
      public ThreadCallback2 ThreadCallbackDelegate2 { get => _threadCallbackDelegate2; set => _threadCallbackDelegate2 = value; }
      public PipeHandle InPipeHnd { get => _inPipeHnd; set => _inPipeHnd = value; }

      public ThreadParameters(ThreadCallback threadCallbackFunction, PipeHandle inPipeHandle)
      {
         ThreadCallbackDelegate = threadCallbackFunction;
         ThreadCallbackDelegate2 = null;
         InPipeHnd = inPipeHandle;
      }
      public ThreadParameters(ThreadCallback threadCallbackFunction, PipeHandle inPipeHandle, ThreadCallback2 threadCallbackFunction2)
      {
         ThreadCallbackDelegate = threadCallbackFunction;
         ThreadCallbackDelegate2 = threadCallbackFunction2;
         InPipeHnd = inPipeHandle;
      }
   }
}
