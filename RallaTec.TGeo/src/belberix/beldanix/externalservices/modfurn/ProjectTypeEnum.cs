using System.Runtime.Serialization;

namespace belberix.beldanix.externalservices.modfurn
{
    /// <summary>
    /// The kind of project a new project request asks for.
    /// </summary>
    [DataContract(Name = "ProjectTypeEnum")]
    public enum ProjectTypeEnum
    {
        [EnumMember]
        Furniture,
    }
}
