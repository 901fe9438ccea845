using System.Runtime.Serialization;

namespace belberix.beldanix.externalservices.modfurn
{
    /// <summary>
    /// The format of the room (walls) handed with a project; RoomAppV1 is the one converted.
    /// </summary>
    [DataContract(Name = "ArchitecturalDataTypeEnum")]
    public enum ArchitecturalDataTypeEnum
    {
        [EnumMember]
        None,
        [EnumMember]
        RoomAppV1,
    }
}
