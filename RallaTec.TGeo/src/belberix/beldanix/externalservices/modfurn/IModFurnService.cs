using System;
using System.ServiceModel;

namespace belberix.beldanix.externalservices.modfurn
{
    /// <summary>
    /// The service the furniture link calls on the program (BelberixIntegration hosts it); written
    /// from its implementation. Errors go back as the faults of ServiceModf.cs.
    /// </summary>
    [ServiceContract]
    public interface IModFurnService
    {
        [OperationContract]
        HostInfo GetInfo();

        [OperationContract]
        [FaultContract(typeof(MessageFault))]
        string BeginNewProject(ClientInfo clientInfo, ProjectTypeEnum projectType, Int32 manufacturerId, ArchitecturalDataTypeEnum architecturalDataType, byte[] architecturalData);

        [OperationContract]
        [FaultContract(typeof(MessageFault))]
        void CancelNewProject(string opGuid);

        [OperationContract]
        [FaultContract(typeof(MessageFault))]
        [FaultContract(typeof(ItemNotFoundFault))]
        string BeginEditProject(ClientInfo clientInfo, string description, byte[] projectId, ArchitecturalDataTypeEnum architecturalDataType, byte[] architecturalData, ProjectPosition position);

        [OperationContract]
        [FaultContract(typeof(MessageFault))]
        void CancelEditProject(string opGuid);
    }
}
