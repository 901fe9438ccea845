namespace RallaTec.Metron.Pipes
{
   /// <summary>
   /// Last known state of a pipe handle (PipeHandle.State).
   /// </summary>
   public enum InterProcessConnectionState
   {
      NotSet,
      ReadData,
      Error,
      Closed,
   }
}
