namespace RallaTec.TGeo.ModFurnServiceCli
{
    /// <summary>
    /// The callback contract of the furniture link: the program tells the caller that a project is
    /// done or cancelled (ModFurnServiceCbkClient). Written from the client that uses it.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ModFurnServiceCli.IModFurnServiceCbk")]
    public interface IModFurnServiceCbk
    {
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(MessageFault))]
        [System.ServiceModel.FaultContractAttribute(typeof(ItemAlreadyExistsFault))]
        void NewProjectCompleted(string opGuid, string code, string color, string manufacturer, string description, byte[] projectId, ProjectDataTypeEnum projectDataType, byte[] projectData, ProjectPosition position);

        [System.ServiceModel.OperationContractAttribute()]
        void NewProjectCancelled(string opGuid);

        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.FaultContractAttribute(typeof(MessageFault))]
        void EditProjectCompleted(string opGuid, string description, byte[] projectId, ProjectDataTypeEnum projectDataType, byte[] projectData, ProjectPosition position);

        [System.ServiceModel.OperationContractAttribute()]
        void EditProjectCancelled(string opGuid);
    }
}
