namespace RallaTec.Twain.TwainLib
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;

    #region Structures       
    /// <summary>
    /// Pack = 2 matches the TWAIN structure alignment. With default packing the int fields would
    /// shift and the source would read wrong offsets.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct TwEvent
    {
        public IntPtr EventPtr; // Pointer to the event structure from WinProc
        public short Message;   // Message for the source (from TwainCommand)
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct TwOneValue
    {
        public short ItemType;  // Item Type
        public int Item;        // Item Value
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct TwRange
    {
        public short ItemType; // Item Type
        public int MinValue;   // Start value
        public int MaxValue;   // End value
        public int StepSize;   // Increment
        public int DefaultValue; // Starting value
        public int CurrentValue; // Current value
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct TwEnumeration
    {
        public short ItemType; // Item Type
        public int NumItems;   // Number of items in the array
        public int CurrentIndex; // Index to the current item
        public int DefaultIndex; // Index to the default item
        /// <summary>
        /// SizeConst = 1 only declares the first element. Further items follow it in unmanaged
        /// memory and must be read by offset using NumItems.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] // Array containing a series of the item type from ItemList
        public ushort[] ItemList;
    }
    #endregion

    /// <summary>
    /// This struct uses Pack = 2 to match the TWAIN structure alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    internal struct TwArray
    {
        public short ItemType;
        public int NumItems;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] // Will contain an array of values in ItemList
        public ushort[] ItemList;
    }

    /// <summary>
    /// Capabilities supported by Twain.
    /// </summary>
    internal enum TwCap : short
    {
        /// <summary>
        /// These values are capability identifiers sent to the data source. They must match the
        /// TWAIN protocol numbers.
        /// </summary>
        XferCount = 0x0001,
        ICompression = 0x0100,
        IPixelType = 0x0101,
        IUnits = 0x0102,
        IXferMech = 0x0103
    }
   
    /// <summary>
    /// Operation that are valid for a container
    /// </summary>
    internal enum TwOn : short
    {
        Enum = 4    // Enumeration
        ,
        Array = 3   // Array
        ,
        One = 5     // Single Value
        ,
        Range = 6   // Range
        ,
        DontCare = -1 // Don't Care
    };

    /// <summary>
    /// Type of data source.  
    /// </summary>
    [Flags]
    internal enum TwDG : short
    {
        Control = 0x0001, // Source defines user interface 
        Image = 0x0002, // Source transfers images 
        Audio = 0x0004  // Source transfers audio 
    }

    /// <summary>
    /// Type of memory used to transfer an image.  
    /// </summary>
    internal enum TwSx : short
    {
        Native = 0x0000, // Transfer through native handle
        File = 0x0001, // Transfer through a file
        Memory = 0x0002, // Transfer through a memory buffer
        File2 = 0x0003    // Transfer through a file with an extended attribute
    }

    public enum TwainCommand
    {
        /// <summary>
        /// Not = -1 separates messages that are not TWAIN from Null = 0.
        /// </summary>
        Not = -1,  // Not a windows command, it's just a unknown windows command
        Null = 0,
        TransferReady = 1,
        CloseRequest = 2,
        CloseOk = 3,
        DeviceEvent = 4
    }
}
