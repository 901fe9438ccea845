namespace RallaTec.TGeo.ModFurnServiceCli
{
    /// <summary>
    /// The format of the project data handed back through the callback.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "ProjectDataTypeEnum", Namespace = "http://schemas.datacontract.org/2004/07/belberix.beldanix.externalservices.modfurn")]
    public enum ProjectDataTypeEnum
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SkpV1,
    }
}
