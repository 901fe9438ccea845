/*
 * Holds a raw Win32 pipe handle together with a connection state that PipeCom updates on reads and
 * on Close. Without an argument the handle is -1, the invalid value, so Connected treats a new
 * object as not open.
 */
using System;

namespace RallaTec.Metron.Pipes
{
   public class PipeHandle
   {
      private InterProcessConnectionState _state;
      private IntPtr _handle;

      public IntPtr Handle;
      public InterProcessConnectionState State { get => _state; set => _state = value; }

      public PipeHandle(int hnd)
      {
         // These constructors set both the private _handle and the public Handle.
         Handle = _handle = new IntPtr(hnd);
         _state = InterProcessConnectionState.NotSet;
      }
      public PipeHandle(int hnd, InterProcessConnectionState state)
      {
         Handle = _handle = new IntPtr(hnd);
         _state = state;
      }
      public PipeHandle()
      {
         Handle = _handle = new IntPtr(-1);
         _state = InterProcessConnectionState.NotSet;
      }
   }
}
