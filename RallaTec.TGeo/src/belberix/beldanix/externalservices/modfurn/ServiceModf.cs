/*
 * Data contracts for WCF messages exchanged with an external service: host and client
 * descriptions, a project position and fault payloads. Each DataContract Name fixes the name used
 * in messages, and only properties marked DataMember are serialized. The two empty fault classes
 * carry no data, so only their type tells one from the other.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace belberix.beldanix.externalservices.modfurn 
{
    [DataContract(Name = "HostInfo")]
    public class HostInfo
    {
            [DataMember]
            public String ID { get; set; }

            [DataMember]
            public String Description { get; set; }
        [DataMember]
            public int Version { get; set; }
            
    }

    /// <summary>
    /// Adds to HostInfo's ID, Description and Version a callback major and minor version, a type
    /// and a location.
    /// </summary>
    [DataContract(Name = "ClientInfo")]
    public class ClientInfo
    {
            [DataMember]
            public String ID { get; set; }

            [DataMember]
            public String Description { get; set; }
        [DataMember]
            public int Version { get; set; }

            [DataMember]
            public int CbkMajorVersion { get; set; }

            [DataMember]
            public int CbkMinorVersion { get; set; }
  
            [DataMember]
            public String CbkType { get; set; }

            [DataMember]
            public String CbkLocation { get; set; }


    }






    [DataContract(Name = "ProjectPosition")]
    public class ProjectPosition
    {
            [DataMember]
            public int dx { get; set; }
 
            [DataMember]
            public int dy { get; set; }


    }
    
    /// <summary>
    /// Message, UserMessage and RetryAllowed are all serialized under their property names.
    /// </summary>
    [DataContract(Name = "MessageFault")]
    public class MessageFault
    {
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string UserMessage { get; set; }
        [DataMember]
        public Boolean RetryAllowed { get; set; }
    }

    [DataContract(Name = "ItemAlreadyExistsFault")]
    public class ItemAlreadyExistsFault
    {
    }

    [DataContract(Name = "ItemNotFoundFault")]
    public class ItemNotFoundFault
    {
    }








}
