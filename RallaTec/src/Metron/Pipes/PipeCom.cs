/*
 * Connects to a pair of named pipes created by another process and exchanges zero-terminated UTF-8
 * text over them. InitPipe opens the server's _OUT pipe for reading and its _IN pipe for writing.
 * It then starts a BackgroundWorker that polls the read handle, splits the incoming bytes at each
 * zero byte and passes every message through ReportProgress to ProgressChanged, which calls the
 * stored callbacks. Send writes one terminated message to the write handle. Close sets the shared
 * _closing flag, which stops Send and silences the worker's PIPEQUIT report, then closes both
 * handles; ResetPipe closes, renames and rebuilds the worker so InitPipe can run again.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RallaTec.Metron.Win32;

namespace RallaTec.Metron.Pipes
{
   public class PipeCom
   {
      #region Variables
      /// <summary>
      /// Base pipe path shared by both directions; GetRealPipeName appends _IN or _OUT to it.
      /// Subclasses assign it in their own constructors.
      /// </summary>
      protected string _fullPipeName;
      /// <summary>
      /// Write end: handle to the server's _IN pipe, opened by InitPipe and used by Send; set to
      /// null by Close.
      /// </summary>
      protected PipeHandle _outPipe;
      /// <summary>
      /// Read end: handle to the server's _OUT pipe, handed to the worker through ThreadParameters;
      /// set to null by Close.
      /// </summary>
      protected PipeHandle _inPipe;
      /// <summary>
      /// Set by Close before the handles are released, so Send refuses to write and the read loop
      /// does not report PIPEQUIT for the shutdown; InitPipe clears it again.
      /// </summary>
      protected bool _closing;

      protected string _applicationExePath;

      /// <summary>
      /// Runs the polling read loop; ResetPipe disposes it and creates a replacement.
      /// </summary>
      protected BackgroundWorker _backgroundWorkerReader;

      /// <summary>
      /// InitPipe stores a callback here only when none is stored yet, and ResetPipe does not clear
      /// these, so a later InitPipe with different callbacks keeps the first ones.
      /// </summary>
      protected ThreadCallback _callbackDelegate;
      protected ThreadCallback2 _callbackDelegate2;
      #endregion

      #region Constructors
      // -----------------------------------------------------------------------
      /// <summary>
      /// Create a pipe based on application path
      /// </summary>
      /// <param name="applicationExePath">The path of the application</param>
      /// <param name="pipeName">Pipe name</param>
      /// <param name="processId">Id of metron process</param>
      public PipeCom(string applicationExePath, string pipeName, int processId)
      {
         _applicationExePath = applicationExePath;

         // Example: pipeName "App" and process 42 give \\.\PIPE\App@<user>.42; the _IN and _OUT
         // suffixes are added later by GetRealPipeName.
         _fullPipeName = string.Format(@"\\.\PIPE\{0}@{1}.{2}", pipeName, Environment.UserName, Convert.ToString(processId));

         // A fresh worker has to be wired by InitializeBackgoundWorker before InitPipe can start
         // it.
         _backgroundWorkerReader = new BackgroundWorker();
         InitializeBackgoundWorker();
      }
      // -----------------------------------------------------------------------
      /// <summary>
      /// Constructor
      /// Initialize background worker
      /// </summary>
      public PipeCom()
      {
         // Leaves _fullPipeName unset; the subclass constructors call this one implicitly and
         // assign the name themselves.
         _backgroundWorkerReader = new BackgroundWorker();
         InitializeBackgoundWorker();
      }
      #endregion

      #region Functions
      // -----------------------------------------------------------------------
      /// <summary>
      /// To reset the pipe on processid, previously created pipecom object can be used
      /// </summary>
      /// <param name="applicationExePath"></param>
      /// <param name="processId"></param>
      public virtual void ResetPipe(string applicationExePath, string pipeName, int processId)
      {
         _applicationExePath = applicationExePath;

         _fullPipeName = string.Format(@"\\.\PIPE\{0}@{1}.{2}", pipeName, Environment.UserName, Convert.ToString(processId));

         // Close releases any open handles before the old worker is disposed. The replacement gets
         // its own event subscriptions, while the stored callbacks stay as they were.
         if (_backgroundWorkerReader != null)
         {
            Close();
            _backgroundWorkerReader.Dispose();
         }

         _backgroundWorkerReader = new BackgroundWorker();
         InitializeBackgoundWorker();
      }
      // ------------------------------------------------------------------------
      /// <summary>
      /// To know if is connected
      /// </summary>
      /// <returns></returns>
      public bool Connected()
      {
         // -1 is the Win32 invalid handle value that CreateFile returns on failure and that
         // PipeHandle uses as its default, so a newly created handle counts as not connected. Both
         // ends must be valid.
         if (_outPipe == null || _outPipe.Handle.ToInt32() == -1)
         {
            return false;
         }
         if (_inPipe == null || _inPipe.Handle.ToInt32() == -1)
         {
            return false;
         }
         return true;
      }
      // ------------------------------------------------------------------------
      /// <summary>
      /// Return the full name of the pipe with appending the IN or OUT
      /// </summary>
      /// <param name="isServerInPipe">is the server inpipe</param>
      /// <returns></returns>
      public string GetRealPipeName(bool isServerInPipe)
      {
         // The suffix names the server's side: true gives _IN, the pipe this process writes to;
         // false gives _OUT, the pipe it reads from.
         return _fullPipeName + (isServerInPipe ? "_IN" : "_OUT");
      }
      // ------------------------------------------------------------------------
      /// <summary>
      /// To send a message 
      /// </summary>
      /// <param name="message">message to send</param>
      /// <returns></returns>
      public bool Send(string message)
      {
         // Returns false without writing when either handle is missing, while Close is running, or
         // when WriteFile fails; a null message throws on ToCharArray.
         if (!Connected()) return false;
         if (_closing) return false;

         Byte[] bytesWritten = new Byte[4];
         Byte[] toSend;

         //Create an encoder for UTF-8
         Encoder encoder = Encoding.UTF8.GetEncoder();

         //Count the bytes needed for the string
         int byteCount = encoder.GetByteCount(message.ToCharArray(), 0, message.ToCharArray().Length, true);

         //Declare the Array for the encoded characters and the terminator
         toSend = new byte[byteCount + 1];

         //Encode the Unicode String
         encoder.GetBytes(message.ToCharArray(), 0, message.ToCharArray().Length, toSend, 0, true);

         // Add the end of string
         toSend[byteCount] = 0;

         // Writes the encoded bytes plus one zero terminator, which the reader uses to split
         // messages: "Hi" becomes 3 bytes, and "è" is also 3 because it takes two UTF-8 bytes.
         if (!Methods.WriteFile(_outPipe.Handle, toSend, (uint)byteCount + 1, bytesWritten, 0))
         {
            return false;
         }

         return true;
      }
      // ------------------------------------------------------------------------
      /// <summary>
      /// Init pipes
      /// </summary>
      /// <param name="callbackFunction"></param>
      /// <returns></returns>
      public bool InitPipe(ThreadCallback callbackFunction)
      {
         // Passes no second callback; one stored by an earlier call is still kept.
         return InitPipe(callbackFunction, null);
      }

      public bool InitPipe(ThreadCallback callbackFunction, ThreadCallback2 callbackFunction2)
      {
         // Waits at most 1 ms for an instance of the server's _IN pipe; if none is available, no
         // handle is opened and the method returns false.
         if (Methods.WaitNamedPipe(GetRealPipeName(true), 1))
         {
            _inPipe = new PipeHandle();

            // The read end is the server's _OUT pipe. If this open or the write open below fails,
            // the method returns false and the worker is not started.
            _inPipe.Handle = Methods.CreateFile(GetRealPipeName(false),
                                                Win32Commons.GENERIC_READ,
                                                0,
                                                null,
                                                Win32Commons.OPEN_EXISTING,
                                                Win32Commons.FILE_ATTRIBUTE_NORMAL,
                                                0);

            // Error creating pipe. return false
            if (_inPipe.Handle.ToInt32() == -1)
            {
               return false;
            }

            _outPipe = new PipeHandle();

            _outPipe.Handle = Methods.CreateFile(GetRealPipeName(true),
                                                Win32Commons.GENERIC_WRITE,
                                                0,
                                                null,
                                                Win32Commons.OPEN_EXISTING,
                                                Win32Commons.FILE_ATTRIBUTE_NORMAL,
                                                0);

            // Error creating pipe. return false
            if (_outPipe.Handle.ToInt32() == -1)
            {
               return false;
            }

            // ProgressChanged delivers messages through these fields, not through the copies in
            // ThreadParameters, which the worker only checks for null.
            if (_callbackDelegate == null && callbackFunction != null)
            {
               _callbackDelegate = new ThreadCallback(callbackFunction.Invoke);
            }

            if (_callbackDelegate2 == null && callbackFunction2 != null)
            {
               _callbackDelegate2 = new ThreadCallback2(callbackFunction2.Invoke);
            }

            // Cleared before the worker starts, so a connection reopened after Close can send and
            // report PIPEQUIT again.
            _closing = false;

            // The worker receives the read handle and the callbacks as one argument.
            // RunWorkerAsync throws InvalidOperationException if this worker is still busy, so a
            // second InitPipe needs ResetPipe first.
            System.Object threadParameter = new ThreadParameters(_callbackDelegate, _inPipe, _callbackDelegate2);

            // Run thread
            _backgroundWorkerReader.RunWorkerAsync(threadParameter);

            return true;
         }

         Methods.GetLastError();

         // Error creating pipe. return false
         return false;
      }
      // ------------------------------------------------------------------------
      public void Close()
      {
         // Returns early unless both handles are valid, and in that case _closing keeps its value.
         if (!Connected())
         {
            return;
         }

         // Set before any handle is closed, so that when the read loop's peek fails on the
         // vanished handle, it treats this as a shutdown and not as the server quitting.
         _closing = true;

         if (_outPipe != null)
         {
            if (_outPipe.Handle != IntPtr.Zero && _outPipe.Handle.ToInt32() != -1)
            {
               // Pending writes are flushed before the handle is released. The handle is zeroed
               // and the object dropped so that Connected reports false.
               Methods.FlushFileBuffers(_outPipe.Handle);
               Methods.DisconnectNamedPipe(_outPipe.Handle);
               Methods.CloseHandle(_outPipe.Handle);
               _outPipe.Handle = IntPtr.Zero;
               _outPipe.State = InterProcessConnectionState.Closed;
               _outPipe = null;
            }
         }

         try
         {
            // Cancellation is only requested; the read loop stops when reading the closed handle
            // fails, and CancellationPending keeps it from reporting PIPEQUIT.
            _backgroundWorkerReader.CancelAsync();
         }
         catch { }

         // The read handle is closed only after cancellation was requested, so CancellationPending
         // is already true when the worker's peek or read fails.
         if (_inPipe != null)
         {
            if (_inPipe.Handle != IntPtr.Zero && _inPipe.Handle.ToInt32() != -1)
            {
               Methods.FlushFileBuffers(_inPipe.Handle);
               Methods.DisconnectNamedPipe(_inPipe.Handle);
               Methods.CloseHandle(_inPipe.Handle);
               _inPipe.Handle = IntPtr.Zero;
               _inPipe.State = InterProcessConnectionState.Closed;
               _inPipe = null;
            }
         }

      }
      // ------------------------------------------------------------------------
      public static Byte[] ReadBytes(PipeHandle handle)
      {
         // Reads one chunk of at most 1024 bytes with a blocking ReadFile and trims the array to
         // the count the call reports, so 5 bytes read give a 5-byte array. On failure State
         // becomes Error and null is returned; on success State becomes ReadData.
         Byte[] readBytes = new Byte[4];
         Byte[] retValue = new Byte[1024];
         if (Methods.ReadFile(handle.Handle, retValue, 1024, readBytes, 0))
         {
            handle.State = InterProcessConnectionState.ReadData;
            Array.Resize(ref retValue, (int)Math.Min(BitConverter.ToUInt32(readBytes, 0), 1024u));
         }
         else
         {
            handle.State = InterProcessConnectionState.Error;
            retValue = null;
         }

         return retValue;
      }
      // ------------------------------------------------------------------------
      public static string Read(PipeHandle handle)
      {
         // Decodes the chunk from ReadBytes as UTF-8. A failed read gives an empty string, and any
         // zero terminator in the data stays in the result.
         string retValue = string.Empty;

         Byte[] read = ReadBytes(handle);

         if (read != null)
         {
            retValue = Encoding.UTF8.GetString(read);
         }

         return retValue;
      }
      // ------------------------------------------------------------------------
      protected void InitializeBackgoundWorker()
      {
         // Specify that the worker will report progress
         _backgroundWorkerReader.WorkerReportsProgress = true;
         // Worker supports cancellation
         _backgroundWorkerReader.WorkerSupportsCancellation = true;
         // Subscribe to RunWorkerCompleted event
         _backgroundWorkerReader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerReader_RunWorkerCompleted);
         // Subscribe to ProgressChanged event  
         _backgroundWorkerReader.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerReader_ProgressChanged);
         // Subscribe to DoWork event  
         _backgroundWorkerReader.DoWork += new DoWorkEventHandler(backgroundWorkerReader_DoWork);
      }
      // ------------------------------------------------------------------------
      private void backgroundWorkerReader_DoWork(object sender, DoWorkEventArgs e)
      {
         // Get the BackgroundWorker that raised this event.
         BackgroundWorker worker = sender as BackgroundWorker;
         // Carries the read handle and callbacks from InitPipe; messages are reported only when at
         // least one callback is set.
         ThreadParameters param = e.Argument as ThreadParameters;

         // Start the asynchronous operation.
         uint errCode = 0;
         // Pause of 10 ms between idle polls. A pass that decodes any data sets it to 0, so the
         // loop only yields before polling again.
         int sleeptime = 10
            ;
         // Text after the last zero terminator, held until a later read completes the message.
         string lastPart = "";
         try
         {
            // Reset on each run; it is set false only when a decoded string is null.
            _continue = true;

            while (_continue && errCode == 0)
            {

               // Keep looking for messages
               Byte[] availReadBytes = new Byte[4];
               Byte[] availReadBytes2 = new Byte[4];

               sleeptime = 10;

               // PeekNamedPipe reports the available byte count without removing data, so ReadFile
               // below is only called when bytes are waiting. A failure, such as after the handle
               // is closed, sets errCode 2, which ends the loop after this pass.
               if (!Methods.PeekNamedPipe(param.InPipeHnd.Handle, null, 0, null, availReadBytes, null))
               {
                  errCode = 2;
               }
               else
               {
                  // Look for messages 
                  uint toBeRead = BitConverter.ToUInt32(availReadBytes, 0);
                  if (toBeRead > 0)
                  {
                     Byte[] buffer = new Byte[toBeRead];

                     // Reads the bytes the peek reported. A failed read leaves the outer loop at
                     // once, so the PIPEQUIT check below is not reached in this case.
                     if (!Methods.ReadFile(param.InPipeHnd.Handle, buffer, toBeRead, availReadBytes2, 0))
                     {
                        errCode = 2; // QUIT
                        break;
                     }

                     uint msgLen = BitConverter.ToUInt32(availReadBytes2, 0);
                     int i = 0;
                     // Walks the buffer one message at a time. Example without carried text:
                     // "AB\0CD\0" reports "AB" with i moving from 0 to 3, then "CD" with i moving
                     // to 6, which ends the loop.
                     while (i < msgLen)
                     {
                        // Byte length of the carried text, which sits in front of the buffer text
                        // in readmessage but did not come from this buffer. It is subtracted from
                        // the advance below, and it is non-zero only on the first pass because
                        // lastPart is cleared right after.
                        int carriedBytes = Encoding.UTF8.GetByteCount(lastPart);
                        string readmessage = lastPart + System.Text.Encoding.UTF8.GetString(buffer, i, buffer.Length - i);
                        lastPart = string.Empty;
                        if (readmessage == null)
                        {
                           _continue = false;
                           break;
                        }
                        sleeptime = 0;
                        int index = readmessage.IndexOf('\0');
                        // No terminator is left, so the tail is kept for the next read and this
                        // buffer is finished.
                        if (index == -1)
                        {
                           lastPart = readmessage;
                           break;
                        }

                        try
                        {
                           if (param != null)
                           {
                              if (param.ThreadCallbackDelegate != null || param.ThreadCallbackDelegate2 != null)
                              {
                                 // Only the first message in readmessage is sent; the ones after
                                 // it are found on later passes starting from the new i.
                                 worker.ReportProgress(0, readmessage.Substring(0, index));
                              }
                           }
                        }
                        catch (Exception err)
                        {
                           LogError(err.Message);
                        }
                        Encoding enc = Encoding.UTF8;
                        // Advances by the UTF-8 length of the message plus its terminator, minus
                        // the carried bytes. Example: carried "AB" (2 bytes) and buffer "C\0" give
                        // readmessage "ABC\0", so i goes from 0 to 3 + 1 - 2 = 2.
                        i += enc.GetByteCount(readmessage.Substring(0, index)) + 1 - carriedBytes;

                     }

                  }
               }
               if (errCode == 2)    // QUIT
               {
                  // PIPEQUIT tells the callbacks that the other side went away. It is held back
                  // when the failure comes from Close or a cancellation.
                  if (!_closing && !worker.CancellationPending)
                  {
                     try
                     {
                        worker.ReportProgress(0, "PIPEQUIT");
                     }
                     catch (Exception e2)
                     {
                        LogError(e2.Message);
                     }
                  }
               }
               // Runs after every pass, the failing one included, before the loop condition sees
               // errCode.
               System.Threading.Thread.Sleep(sleeptime);
            }
         }
         catch (Exception err)
         {
            // Any unexpected exception ends the loop and is reported as PIPEQUIT, even during
            // Close, then logged.
            try
            {
               worker.ReportProgress(0, "PIPEQUIT");
            }
            finally
            {
               LogError(err.Message);
            }
         }
      }
      // ------------------------------------------------------------------------
      [Conditional("TRACE")]
      public void LogError(string message)
      {
         // Calls to this method compile away unless TRACE is defined where they are made. A new
         // switch reads the AppTraceLevel setting on every call, and TraceError is true when that
         // level is Error or higher.
         TraceSwitch _traceSwitch = new TraceSwitch("AppTraceLevel", null);

         if (_traceSwitch.TraceError == true)
         {
            TraceLine(TraceLevel.Error, message);
         }

      }
      // ------------------------------------------------------------------------
      /// <param name="level"></param>
      /// <param name="message"></param>
      private void TraceLine(System.Diagnostics.TraceLevel level, string message)
      {
         string tracelevelstring = null;

         // Each label is eight characters wide, so the fields after it line up in the trace
         // output.
         switch (level)
         {
            case TraceLevel.Error:
               tracelevelstring = "ERROR:  ";
               break;
            case TraceLevel.Warning:
               tracelevelstring = "WARNING:";
               break;
            case TraceLevel.Info:
               tracelevelstring = "INFO:   ";
               break;
            case TraceLevel.Verbose:
               tracelevelstring = "VERBOSE:";
               break;
            default:
               tracelevelstring = "DEFAULT:";
               break;
         }

         // Writes one comma-separated line made of the label, process name, managed thread id,
         // local time and message, formatted with the invariant culture.
         Trace.WriteLine(
            string.Format(CultureInfo.InvariantCulture,
                "{0}, {1}, {2}, {3}, {4}",
                  tracelevelstring,
                  Process.GetCurrentProcess().ProcessName,
                  System.Threading.Thread.CurrentThread.ManagedThreadId,
                  DateTime.Now,
                  message));
      }
      // ------------------------------------------------------------------------
      private void backgroundWorkerReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
      }

      /// <summary>
      /// Loop flag for the read loop; DoWork sets it true each time it starts.
      /// </summary>
      protected bool _continue = true;

      // ------------------------------------------------------------------------
      private void backgroundWorkerReader_ProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         // Runs on the context captured by RunWorkerAsync, which is the UI thread when InitPipe is
         // called from a form. Both callbacks get the same text trimmed of surrounding whitespace,
         // and the two-argument one is called first with this instance. An exception from either
         // shows a message box with its message and stack trace instead of reaching the worker.
         try
         {
            if (_callbackDelegate2 != null)
            {
               _callbackDelegate2.Invoke(e.UserState.ToString().Trim(), this);
            }

            if (_callbackDelegate != null)
            {
               _callbackDelegate.Invoke(e.UserState.ToString().Trim());
            }
         }
         catch (Exception err)
         {
            MessageBox.Show(string.Format("Errore comunicazione Pipe. Dettagli:\r\n{0}\r\n{1}",
                                            err.Message,
                                            err.StackTrace));
         }
      }
      #endregion
   }
}
